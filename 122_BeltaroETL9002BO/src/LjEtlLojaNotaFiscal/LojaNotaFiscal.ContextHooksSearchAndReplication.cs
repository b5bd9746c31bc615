/*
 * Adds search and replication hooks to the store invoice entity used by the ETL export. During an
 * export search that is not a full load, the invoice query is narrowed to rows that have pending
 * repository entries for LOJA_NOTA_FISCAL, with the entry count capped by a page size. After an
 * invoice is exported, a separate ETL context checks whether the invoice's retail customer still
 * has a pending repository entry. If it does, the export result is marked as failed. Audit entries
 * are written only when the ETL_GERA_AUDITORIA parameter is on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
	/// <summary>
	/// Class LojaNotaFiscal
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LojaNotaFiscal")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_NOTA_FISCAL.CODIGO_FILIAL,LOJA_NOTA_FISCAL.NF_NUMERO,LOJA_NOTA_FISCAL.SERIE_NF", EdmName = "Beltaro.POS9502.EDM.POS9502", IsUpdatable = false)]
	[FunctionalPoint(SizeGridConfigurations = "", IsOlap = false, ForceAggregationPaging = false,
		IsAggregationView = false, IsIQueryable = true, LoadDetailsOnDemand = false,
		HasLocalResultEntityAdapters = false, ReadOnly = false, ReplicationKey = "LjEtlLojaNotaFiscalDomainService:LxStatusNotaFiscal", EdmEntityName = "LOJA_NOTA_FISCAL", CompositionHierarchy = "LojaNotaFiscal,LojaNotaFiscal.LojaNotaFiscalItem,LojaNotaFiscalItem.LojaNotaFiscalImposto,LojaNotaFiscal.LojaNotaFiscalReferenciadaItem")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_nfNumero == null) _nfNumero =  String.Empty;
            if (_serieNf == null) _serieNf =  String.Empty;", new[] { "_codigoFilial", "_nfNumero", "_serieNf" })]
	public partial class LojaNotaFiscal : Entity
	{
		#region Events
		public static void OnSearching(ref IQueryable<LojaNotaFiscal> searchDefinition,
			bool noAssociations, List<EntitySearch> searchList)
		{
			var c = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
			// The "Exporting" search entry carries the load flag, page size, cutoff time and
			// version; without it the query is returned unchanged.
			var se = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var isCarga = false;
			var paginationTake = 0;
			if ( !se.IsNullOrEmpty() )
			{
				isCarga = se.GetExpressionValue<bool>("CARGA");
				paginationTake = se.GetExpressionValue<int>("PAGINACAO_TAKE");
			}

			// A full load (CARGA true) skips the repository join, so every invoice the query
			// already selects is kept.
			if (!se.IsNullOrEmpty() && !isCarga)
			{
				var dtHrLeituraRepositorio = se.GetExpressionValue<DateTime>("DATA_HORA_CRIACAO");
				var versao = se.GetExpressionValue<string>("VERSAO");
				// Repository rows up to the cutoff with the matching version are grouped by filter
				// and table, so each pending key appears once before Take limits the count. They
				// are then joined to the invoice's FiltroRep/TabelaRep values.
				searchDefinition = searchDefinition.Join(c.LJ_ETL_REPOSITORIO.Where(
					entityA0 => entityA0.TABELA == "LOJA_NOTA_FISCAL" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
				.OrderBy(entityA0 => entityA0.ID)
				.GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
				.Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
				.Take(paginationTake), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
				(entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }).Where(joined => (joined.entity1.TABELA == joined.entity0.TabelaRep)).Select(joined => joined.entity0);
			}
		}
		partial void OnCodigoClienteFkChanged()
		{
			// Keeps the plain customer code in step with the foreign-key value whenever the key
			// changes.
			CodigoCliente = CodigoClienteFk;
		}
		public Entity OnReplicationExported(ExtendedPOS9502 context, Entity entity, out bool valResult)
		{
			valResult = true;
			var filtro = string.Empty;
			SolsaDex.EDM.LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO;
			string msgLogAdicional = string.Empty;
			LojaNotaFiscal lojaNotaFiscal = entity as LojaNotaFiscal;
			var ctx = new SolsaDex.EDM.ETL();
			var parametrosEtl = ctx.PARAMETROS.Where(it => it.PARAMETRO == "ETL_GERA_AUDITORIA").ToList();
			var gerarAuditoriaEtl = false;
			if ( parametrosEtl.Any() )
			{
				// Auditing is on only when the first matching parameter's value, upper-cased,
				// equals ".T.".
				gerarAuditoriaEtl = parametrosEtl.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T.";
			}
			if (!lojaNotaFiscal.CodigoClienteFk.IsNullOrEmpty())
			{
				filtro = "CODIGO_CLIENTE=" + lojaNotaFiscal.CodigoClienteFk;
				// Matches a CLIENTES_VAREJO repository row whose FILTRO text occurs inside the
				// built string. For customer 42, that string is "CODIGO_CLIENTE=42".
				lJ_ETL_REPOSITORIO = ctx.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "CLIENTES_VAREJO"
				&& filtro.Contains(it.FILTRO)).FirstOrDefault();


				if (!lJ_ETL_REPOSITORIO.IsNullOrEmpty())
				{
					if (gerarAuditoriaEtl)
					{
						msgLogAdicional = string.Format("O cadastro do cliente varejo pendente para envio à retaguarda!\n CODIGO_CLIENTE: [{0}] ", lojaNotaFiscal.CodigoClienteFk);
						SaveAuditLog(context, lojaNotaFiscal, msgLogAdicional, true);
					}
					// A pending customer row signals failure through valResult, while the same
					// entity is still returned.
					valResult = false;
					ctx.Dispose();
					return entity;
				}
				lJ_ETL_REPOSITORIO = null;
			}
			if (gerarAuditoriaEtl)
			{
				// Audit call with an empty message and false, used when no pending customer row
				// blocked the export.
				SaveAuditLog(context, lojaNotaFiscal, "", false);
			}
			if (ctx != null)
			{
				ctx.Dispose();
			}
			return entity;
		}
		#endregion
		
	}
}
