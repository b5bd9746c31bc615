/*
 * Exposes read-only queries over fiscal entry views and their item rows as domain service
 * operations, projecting view columns into client entity types. Each full query first runs an
 * authorization check unless the shared IsSecure flag is already set or the current operation is
 * one of that query's own names. A passed check sets IsSecure for the rest of the service
 * instance. The Json-named operations return their counterparts' results directly.
 */
using System;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9502.EDM;
using Beltaro.Data;


namespace Beltaro.ETL9001.BO.LjEtlEntradas2 {
	using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {

		[VwLjEntFiscalQueryCustomAuthorization()]
		[VwLjEntFiscalQueryCustomAuthorizationAutoAttribute()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IQueryable<VwLjEntFiscal> GetVwLjEntFiscalNoAssociations() {
			if (!IsSecure) {
				// The comma-wrapped list gives an exact-name match: operation
				// "GetVwLjEntFiscalNoAssociations" becomes ",GetVwLjEntFiscalNoAssociations,", is
				// found, and the check is skipped. Any null context, or any other operation name,
				// forces the check here.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetVwLjEntFiscalNoAssociations,GetJsonVwLjEntFiscalNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")) {
					System.ComponentModel.DataAnnotations.AuthorizationResult ___e;


					___e = new VwLjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (___e != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
						// A refusal surfaces as a DomainException carrying the attribute's error
						// message, so no query is built.
						throw new DomainException(___e.ErrorMessage);
					}

					IsSecure = true;
				}
			}

			// Sorting by note number, series, name, receipt and branch gives a fixed row order.
			// The query stays deferred until the caller enumerates it.
			IQueryable<VwLjEntFiscal> __result = from entity0 in ObjectContext.VW_LJ_ENT_FISCAL
						   orderby entity0.NF_ENTRADA, entity0.SERIE_NF_ENTRADA, entity0.NOME_CLIFOR, entity0.RECEBIMENTO, entity0.FILIAL
						   select new VwLjEntFiscal
						   {
							   // FiltroRep pads NOME_CLIFOR with 25 spaces and keeps the left 25
							   // characters, so "ACME" becomes "ACME" plus 21 spaces. The fields
							   // are joined with the {#} literal, and TabelaRep is always
							   // "ENTRADAS".
							   AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
							   Filial = entity0.FILIAL,
							   NfEntrada = entity0.NF_ENTRADA,
							   NomeClifor = entity0.NOME_CLIFOR,
							   Recebimento = entity0.RECEBIMENTO,
							   SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
							   FiltroRep = "NF_ENTRADA=" + entity0.NF_ENTRADA + "{#}NOME_CLIFOR=" + EntityFunctions.Left(entity0.NOME_CLIFOR + "                         ", 25) + "{#}SERIE_NF_ENTRADA=" + entity0.SERIE_NF_ENTRADA,
							   TabelaRep = "ENTRADAS"
						   };
			// OnSearching receives the query by reference and may replace it before it is
			// returned.
			VwLjEntFiscal.OnSearching(ref __result, true, null);
			return __result;
		}

		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute()]
		[VwLjEntFiscalItemQueryCustomAuthorization()]
		public IQueryable<VwLjEntFiscalItem> GetJsonVwLjEntFiscalItemNoAssociations() {
			return GetVwLjEntFiscalItemNoAssociations();
		}

		[VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute()]
		[VwLjEntFiscalItemQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IQueryable<VwLjEntFiscalItem> GetVwLjEntFiscalItemNoAssociations() {
			if (!IsSecure) {
				// This is the same gate as the entry query, keyed to the item operation names.
				// IsSecure is shared, so a check passed by either query lets the other skip its
				// own.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetVwLjEntFiscalItemNoAssociations,GetJsonVwLjEntFiscalItemNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")) {
					System.ComponentModel.DataAnnotations.AuthorizationResult ___e;


					___e = new VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (___e != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
						throw new DomainException(___e.ErrorMessage);
					}

					IsSecure = true;
				}
			}

			// Unlike the entry query, this projection has no ordering and is not passed to an
			// OnSearching hook.
			var __result = from entity0 in ObjectContext.VW_LJ_ENT_FISCAL_ITEM
						   select new VwLjEntFiscalItem
						   {
							   CodigoItem = entity0.CODIGO_ITEM,
							   CorProduto = entity0.COR_PRODUTO,
							   Custo1 = entity0.CUSTO1,
							   Custo2 = entity0.CUSTO2,
							   Custo3 = entity0.CUSTO3,
							   Custo4 = entity0.CUSTO4,
							   IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
							   ItemImpressao = entity0.ITEM_IMPRESSAO,
							   NfEntrada = entity0.NF_ENTRADA,
							   NomeClifor = entity0.NOME_CLIFOR,
							   QtdeItem = entity0.QTDE_ITEM,
							   SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
							   SubItemTamanho = entity0.SUB_ITEM_TAMANHO
						   };
			return __result;
		}

		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute()]
		[VwLjEntFiscalImpostoQueryCustomAuthorization()]
		public IQueryable<VwLjEntFiscalImposto> GetJsonVwLjEntFiscalImpostoNoAssociations() {
			// Returns whatever GetVwLjEntFiscalImpostoNoAssociations yields, unchanged.
			return GetVwLjEntFiscalImpostoNoAssociations();
		}
	}
}
