/*
 * Serves paged views of ETL monitoring data, one for Monitor rows and one for MonitorDetalhes
 * rows. Each paged query first runs its custom authorization by hand unless the call is already
 * known to be secure. It then rewrites the caller's serialized search for the underlying tables
 * and queries them through fresh service instances that inherit IsSecure. The rows are ordered and
 * projected into the DTO before skip and take are applied. The Monitor query also left-joins store
 * parameters by CodigoFilial to fill DataHoraUltimoPing.
 */
namespace Beltaro.ETL9003.BO.Monitor
{
	using System.Collections.Generic;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;
	using SolsaDex.EDM;

	public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
	{
		[MonitorQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=true)]
		[MonitorQueryCustomAuthorization]
		public IEnumerable<Monitor> GetPagedMonitor(string serializedEntitySearch, int skip, int take)
		{
			//  Se o Custom Authorize Attribute não tiver sido usado na chamada anterior ou se for uma chamada REST (GetJson), execute o Custom AuthorizeAttribute 
			if (IsSecure == false && (AuthorizationContext == null 
				|| ServiceContext == null 
				|| ServiceContext.Operation == null 
				|| ",GetPagedMonitor,GetJsonPagedMonitor,".Contains("," + ServiceContext.Operation.Name + ",") == false))
			{
				// The comma-wrapped list matches whole operation names only. For operation
				// "GetPagedMonitor" the test searches ",GetPagedMonitor," and finds it, but a name
				// such as "PagedMonitor" finds nothing. On no match, or when any context is
				// missing, the auto attribute is invoked directly on this service.
				var Result = new MonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed throws a DomainException carrying its message,
				// before any data is read.
				if (Result != AuthorizationResult.Allowed)
					throw new DomainException(Result.ErrorMessage);
				// Marking the instance secure makes later calls on it skip this check, and the
				// flag is copied to the helper services below.
				IsSecure = true;
			}

			// Each "A#B" pair links a Monitor field to an LjEtlMonitor column. The ParametrosLoja
			// pair DataHoraUltimoPing#ValorAtual below shows the two sides can differ.
			string filteredEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "Monitor", "LjEtlMonitor", 0, "Ano#Ano", "CodigoFilial#CodigoFilial", "Dia#Dia", "Dia1#Dia1", "Dia10#Dia10", "Dia11#Dia11", "Dia12#Dia12", "Dia13#Dia13", "Dia14#Dia14", "Dia15#Dia15", "Dia16#Dia16", "Dia17#Dia17", "Dia18#Dia18", "Dia19#Dia19", "Dia2#Dia2", "Dia20#Dia20", "Dia21#Dia21", "Dia22#Dia22", "Dia23#Dia23", "Dia24#Dia24", "Dia25#Dia25", "Dia26#Dia26", "Dia27#Dia27", "Dia28#Dia28", "Dia29#Dia29", "Dia3#Dia3", "Dia30#Dia30", "Dia31#Dia31", "Dia4#Dia4", "Dia5#Dia5", "Dia6#Dia6", "Dia7#Dia7", "Dia8#Dia8", "Dia9#Dia9", "Empresa#Empresa", "Filial#Filial", "Id#Id", "Mes#Mes", "Ping#Ping", "Uf#Uf");
			// This second pass works on the already filtered text, so the LjEtlMonitor query
			// receives a search rewritten for both the Monitor and the MonitorDetalhes names.
			filteredEntitySearch = EntitySearch.FilterExpressionFields(filteredEntitySearch, "MonitorDetalhes", "LjEtlMonitorDetalhes", 0, "Ano#Ano", "CodigoFilial#CodigoFilial", "DataProcesso#DataProcesso", "Dia#Dia", "Filial#Filial", "Id#Id", "IdEtlArquivo#IdEtlArquivo", "IdEtlProcesso#IdEtlProcesso", "LancamentoCaixa#LancamentoCaixa", "Mensagem#Mensagem", "Mes#Mes", "Origem#Origem", "StatusMovimento#StatusMovimento", "Terminal#Terminal", "Ticket#Ticket");

			// A separate instance over a new context from GetEDM runs the table query. Copying
			// IsSecure carries over the outcome of the check above.
			MonitorDomainService MonitorDomainServiceContext = new MonitorDomainService(GetEDM(), Headers){ IsSecure = IsSecure };
				// The store-parameter service is built from the headers alone. It gets its own
				// filter of the original, unfiltered search, with index 1 instead of 0.
				Beltaro.ETL9003.BO.ParametrosLoja.ParametrosLojaDomainService ParametrosLojaDomainServiceContext = new Beltaro.ETL9003.BO.ParametrosLoja.ParametrosLojaDomainService(Headers){ IsSecure = IsSecure };
			// Both sources are materialized with ToArray while the query is built, so the join,
			// sort and paging run in memory over every matching row. The left outer join on
			// CodigoFilial leaves DataHoraUltimoPing null when no parameter row matches, and
			// repeats a monitor row once per matching parameter row.
			var result =
			 				(from Tables_LjEtlMonitor_Rep1 in 
							    	(from LjEtlMonitor_Rep1 in MonitorDomainServiceContext.GetLjEtlMonitorByEntitySearchNoAssociations(filteredEntitySearch) 
												select LjEtlMonitor_Rep1).ToArray()
							join Tables_ParametrosLoja_Rep1 in 
							    	(from ParametrosLoja_Rep1 in ParametrosLojaDomainServiceContext.GetParametrosLojaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "Monitor", "ParametrosLoja", 1, "DataHoraUltimoPing#ValorAtual", "DataParaTransferencia#DataParaTransferencia", "Parametro#Parametro", "PermiteAlterarNaLoja#PermiteAlterarNaLoja")) 
												select ParametrosLoja_Rep1).ToArray()
							on Tables_LjEtlMonitor_Rep1.CodigoFilial equals Tables_ParametrosLoja_Rep1.CodigoFilial into Tables_ParametrosLoja_Rep1Tmp
							from Tables_ParametrosLoja_Rep1 in Tables_ParametrosLoja_Rep1Tmp.DefaultIfEmpty()
							orderby Tables_LjEtlMonitor_Rep1.Ano, Tables_LjEtlMonitor_Rep1.CodigoFilial, Tables_LjEtlMonitor_Rep1.Dia, Tables_LjEtlMonitor_Rep1.Filial, Tables_LjEtlMonitor_Rep1.Id, Tables_LjEtlMonitor_Rep1.Mes
							select new Monitor{ Ano = Tables_LjEtlMonitor_Rep1.Ano, CodigoFilial = Tables_LjEtlMonitor_Rep1.CodigoFilial, DataHoraUltimoPing = Tables_ParametrosLoja_Rep1 == null ? null : Tables_ParametrosLoja_Rep1.ValorAtual, Dia = Tables_LjEtlMonitor_Rep1.Dia, Dia1 = Tables_LjEtlMonitor_Rep1.Dia1, Dia10 = Tables_LjEtlMonitor_Rep1.Dia10, Dia11 = Tables_LjEtlMonitor_Rep1.Dia11, Dia12 = Tables_LjEtlMonitor_Rep1.Dia12, Dia13 = Tables_LjEtlMonitor_Rep1.Dia13, Dia14 = Tables_LjEtlMonitor_Rep1.Dia14, Dia15 = Tables_LjEtlMonitor_Rep1.Dia15, Dia16 = Tables_LjEtlMonitor_Rep1.Dia16, Dia17 = Tables_LjEtlMonitor_Rep1.Dia17, Dia18 = Tables_LjEtlMonitor_Rep1.Dia18, Dia19 = Tables_LjEtlMonitor_Rep1.Dia19, Dia2 = Tables_LjEtlMonitor_Rep1.Dia2, Dia20 = Tables_LjEtlMonitor_Rep1.Dia20, Dia21 = Tables_LjEtlMonitor_Rep1.Dia21, Dia22 = Tables_LjEtlMonitor_Rep1.Dia22, Dia23 = Tables_LjEtlMonitor_Rep1.Dia23, Dia24 = Tables_LjEtlMonitor_Rep1.Dia24, Dia25 = Tables_LjEtlMonitor_Rep1.Dia25, Dia26 = Tables_LjEtlMonitor_Rep1.Dia26, Dia27 = Tables_LjEtlMonitor_Rep1.Dia27, Dia28 = Tables_LjEtlMonitor_Rep1.Dia28, Dia29 = Tables_LjEtlMonitor_Rep1.Dia29, Dia3 = Tables_LjEtlMonitor_Rep1.Dia3, Dia30 = Tables_LjEtlMonitor_Rep1.Dia30, Dia31 = Tables_LjEtlMonitor_Rep1.Dia31, Dia4 = Tables_LjEtlMonitor_Rep1.Dia4, Dia5 = Tables_LjEtlMonitor_Rep1.Dia5, Dia6 = Tables_LjEtlMonitor_Rep1.Dia6, Dia7 = Tables_LjEtlMonitor_Rep1.Dia7, Dia8 = Tables_LjEtlMonitor_Rep1.Dia8, Dia9 = Tables_LjEtlMonitor_Rep1.Dia9, Empresa = Tables_LjEtlMonitor_Rep1.Empresa, Filial = Tables_LjEtlMonitor_Rep1.Filial, Id = Tables_LjEtlMonitor_Rep1.Id, Mes = Tables_LjEtlMonitor_Rep1.Mes, Ping = Tables_LjEtlMonitor_Rep1.Ping, Uf = Tables_LjEtlMonitor_Rep1.Uf }

			);
			// Paging comes after the full sort, so the same search gives consistent pages. By LINQ
			// rules a negative skip acts as zero, and a take of zero or less yields an empty page.
			return result.Skip(skip).Take(take);
		}
						
		/// <summary>
		/// Shares the checks and paging of GetPagedMonitorDetalhes. Its own name is in that
		/// method's accepted operation list, so the hand-run check there depends only on IsSecure
		/// and the contexts.
		/// </summary>
		[MonitorDetalhesQueryCustomAuthorization]
		[Query(HasSideEffects=false)]
		[MonitorDetalhesQueryCustomAuthorizationAuto]
		public IEnumerable<MonitorDetalhes> GetJsonPagedMonitorDetalhes(string serializedEntitySearch, int skip, int take)
		{
			// The returned query stays deferred and runs when the caller enumerates it.
			return this.GetPagedMonitorDetalhes (serializedEntitySearch, skip, take);
		}
		
		
		[Query(HasSideEffects=true)]
		[MonitorDetalhesQueryCustomAuthorizationAuto]
		[MonitorDetalhesQueryCustomAuthorization]
		public IQueryable<MonitorDetalhes> GetPagedMonitorDetalhes(string serializedEntitySearch, int skip, int take)
		{
			//  Se o Custom Authorize Attribute não tiver sido usado na chamada anterior ou se for uma chamada REST (GetJson), execute o Custom AuthorizeAttribute 
			if (IsSecure == false && (AuthorizationContext == null 
				|| ServiceContext == null 
				|| ServiceContext.Operation == null 
				|| ",GetPagedMonitorDetalhes,GetJsonPagedMonitorDetalhes,".Contains("," + ServiceContext.Operation.Name + ",") == false))
			{
				// The same whole-name test as for Monitor, here against the two detail operation
				// names.
				var Result = new MonitorDetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (Result != AuthorizationResult.Allowed)
					throw new DomainException(Result.ErrorMessage);
				IsSecure = true;
			}	

			// The search is rewritten in place with the same field map GetPagedMonitor applies, so
			// a details filter means the same thing in both queries.
			serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MonitorDetalhes", "LjEtlMonitorDetalhes", 0, "Ano#Ano", "CodigoFilial#CodigoFilial", "DataProcesso#DataProcesso", "Dia#Dia", "Filial#Filial", "Id#Id", "IdEtlArquivo#IdEtlArquivo", "IdEtlProcesso#IdEtlProcesso", "LancamentoCaixa#LancamentoCaixa", "Mensagem#Mensagem", "Mes#Mes", "Origem#Origem", "StatusMovimento#StatusMovimento", "Terminal#Terminal", "Ticket#Ticket");

			// The helper instance gets the current IsSecure value, just as in GetPagedMonitor.
			MonitorDomainService MonitorDomainServiceContext = new MonitorDomainService(GetEDM(), Headers){ IsSecure = IsSecure };
			// Reads a single table with no join. The sort keys match those of the Monitor query.
			var queryResult = (from LjEtlMonitorDetalhes_Rep1 in MonitorDomainServiceContext.GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(serializedEntitySearch)
						
				orderby LjEtlMonitorDetalhes_Rep1.Ano, LjEtlMonitorDetalhes_Rep1.CodigoFilial, LjEtlMonitorDetalhes_Rep1.Dia, LjEtlMonitorDetalhes_Rep1.Filial, LjEtlMonitorDetalhes_Rep1.Id, LjEtlMonitorDetalhes_Rep1.Mes
				select new MonitorDetalhes{ Ano = LjEtlMonitorDetalhes_Rep1.Ano, CodigoFilial = LjEtlMonitorDetalhes_Rep1.CodigoFilial, DataProcesso = LjEtlMonitorDetalhes_Rep1.DataProcesso, Dia = LjEtlMonitorDetalhes_Rep1.Dia, Filial = LjEtlMonitorDetalhes_Rep1.Filial, Id = LjEtlMonitorDetalhes_Rep1.Id, IdEtlArquivo = LjEtlMonitorDetalhes_Rep1.IdEtlArquivo, IdEtlProcesso = LjEtlMonitorDetalhes_Rep1.IdEtlProcesso, LancamentoCaixa = LjEtlMonitorDetalhes_Rep1.LancamentoCaixa, Mensagem = LjEtlMonitorDetalhes_Rep1.Mensagem, Mes = LjEtlMonitorDetalhes_Rep1.Mes, Origem = LjEtlMonitorDetalhes_Rep1.Origem, StatusMovimento = LjEtlMonitorDetalhes_Rep1.StatusMovimento, Terminal = LjEtlMonitorDetalhes_Rep1.Terminal, Ticket = LjEtlMonitorDetalhes_Rep1.Ticket }


			);
			// Skip and Take compose onto the ordered query, so the order is fixed before a page is
			// cut.
			return queryResult.Skip(skip).Take(take);
		}


		[Invoke(HasSideEffects=true)]
		public int GetFiltroCounting(string serializedEntitySearch)
		{
			// Returns 1 for any search; the argument is not read.
			return 1;
		}			

}
}
