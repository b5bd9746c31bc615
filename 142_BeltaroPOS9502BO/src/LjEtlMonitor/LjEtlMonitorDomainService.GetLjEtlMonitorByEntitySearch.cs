/*
 * Answers a filtered query for ETL monitor rows by turning serialized search criteria into a
 * parameterized Entity SQL filter on LJ_ETL_MONITOR. Each matching row is projected into an
 * LjEtlMonitor, with its detail rows nested inside. SetLjEtlMonitorBusinessFilter can then narrow
 * the query further. The result stays a deferred IQueryable that runs only when enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using Beltaro.Data;


namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		/// <summary>
		/// HasSideEffects makes the RIA Services client send this query by POST rather than GET.
		/// </summary>
		[LjEtlMonitorQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlMonitor> GetLjEtlMonitorByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty input becomes an empty criteria list, so deserialization is skipped.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();                	
			List<EntitySearch> esList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlMonitor));
			// Fills filter by reference and adds the matching ObjectParameter values to the list,
			// which goes along with the filter to Where.
			esList.GetEntityQueryExpression(ref filter, listObjectParameter);
			if (filter.IsNullOrEmpty()) 
			{
				// With no criteria, the Entity SQL predicate "true" matches every row, so an empty
				// filter string is never passed to Where.
				filter = "true";
			}
			
			ObjectQuery<LJ_ETL_MONITOR> returnQuery =
				this.ObjectContext.LJ_ETL_MONITOR.Where(filter, listObjectParameter.ToArray());
			IQueryable<LjEtlMonitor> proceRentlt = 
			 	from entity0 in returnQuery
				select new LjEtlMonitor()
				{
					// DataHoraUltimoPing, DiaId, Ping and VersaoLoja get constants, not columns.
					// The detail list is a correlated subquery matching CODIGO_FILIAL, FILIAL, MES
					// and ANO, and it sets Empresa to 0 and Uf to empty.
					Ano = entity0.ANO,
					CodigoFilial = entity0.CODIGO_FILIAL,
					DataHoraUltimoPing = "",
					Dia = entity0.DIA,
					Dia1 = entity0.DIA1,
					Dia10 = entity0.DIA10,
					Dia11 = entity0.DIA11,
					Dia12 = entity0.DIA12,
					Dia13 = entity0.DIA13,
					Dia14 = entity0.DIA14,
					Dia15 = entity0.DIA15,
					Dia16 = entity0.DIA16,
					Dia17 = entity0.DIA17,
					Dia18 = entity0.DIA18,
					Dia19 = entity0.DIA19,
					Dia2 = entity0.DIA2,
					Dia20 = entity0.DIA20,
					Dia21 = entity0.DIA21,
					Dia22 = entity0.DIA22,
					Dia23 = entity0.DIA23,
					Dia24 = entity0.DIA24,
					Dia25 = entity0.DIA25,
					Dia26 = entity0.DIA26,
					Dia27 = entity0.DIA27,
					Dia28 = entity0.DIA28,
					Dia29 = entity0.DIA29,
					Dia3 = entity0.DIA3,
					Dia30 = entity0.DIA30,
					Dia31 = entity0.DIA31,
					Dia4 = entity0.DIA4,
					Dia5 = entity0.DIA5,
					Dia6 = entity0.DIA6,
					Dia7 = entity0.DIA7,
					Dia8 = entity0.DIA8,
					Dia9 = entity0.DIA9,
					DiaId = 0,
					Empresa = entity0.EMPRESA,
					Filial = entity0.FILIAL,
					Id = entity0.ID,
					Mes = entity0.MES,
					Ping = 0,
					Uf = entity0.UF,
					VersaoLoja = "",
					LjEtlMonitorDetalhesList = this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Where((entity1) => ((entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && (entity1.FILIAL == entity0.FILIAL)) && (entity1.MES == entity0.MES) && (entity1.ANO == entity0.ANO)).Select(                                                          entity1 => new LjEtlMonitorDetalhes{Ano = entity1.ANO,CodigoFilial = entity1.CODIGO_FILIAL,DataHoraUltimoPing = "",DataProcesso = entity1.DATA_PROCESSO,DescEtlTipo = "",Dia = entity1.DIA,DiaId = 0,Empresa = 0,Filial = entity1.FILIAL,Id = entity1.ID,IdEtlArquivo = entity1.ID_ETL_ARQUIVO,IdEtlProcesso = entity1.ID_ETL_PROCESSO,LancamentoCaixa = entity1.LANCAMENTO_CAIXA,Mensagem = entity1.MENSAGEM,Mes = entity1.MES,Origem = entity1.ORIGEM,StatusMovimento = entity1.STATUS_MOVIMENTO,Terminal = entity1.TERMINAL,Ticket = entity1.TICKET,Uf = ""})
				};

			// Uses the original criteria, not the remapped esList, and may replace the query
			// through ref.
			SetLjEtlMonitorBusinessFilter(ref proceRentlt, entitySearchList);
			return proceRentlt;
		}
	}
}
