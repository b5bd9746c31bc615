/*
 * Exposes read queries over the fiscal entry views and their item rows; the Json variants only
 * forward to the main methods. Each main query first checks access, unless the service is already
 * marked secure or the current operation is one of its own pair. It then turns a serialized search
 * list into an Entity SQL filter with parameters and runs it against the view. Finally it projects
 * rows into flat objects and hands the query to the search hooks.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;


    /// <summary>
    /// Implements application logic using the POS9502 context.
    /// </summary>
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Builds a deferred query of fiscal entry headers, each carrying a key string in FiltroRep
        /// and the fixed table name "ENTRADAS" in TabelaRep.
        /// </summary>
        [VwLjEntFiscalQueryCustomAuthorizationAuto()]
        [VwLjEntFiscalQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<VwLjEntFiscal> GetVwLjEntFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The operation name is wrapped in commas, so only a whole name matches: an operation
            // named "GetVwLjEntFiscal" looks for ",GetVwLjEntFiscal," and fails, so the explicit
            // check runs.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetVwLjEntFiscalByEntitySearchNoAssociations,GetJsonVwLjEntFiscalByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                var result = new VwLjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                // Marks the service as checked, so later calls on this same instance skip the
                // authorization step.
                IsSecure = true;
            }
            // A null or empty string gives an empty criteria list, which leaves the filter
            // unrestricted.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Criteria field names are mapped to the view's data keys before the filter text is
            // built; the untranslated list is still passed to the hooks below.
            List<EntitySearch> entitySearchTranslated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VwLjEntFiscal), true);
            // Fills queryFilter with Entity SQL over the alias "it" and appends the matching
            // ObjectParameter values.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchTranslated, ref queryFilter, queryParameters, "", "it", 0);
            // Entity SQL Where needs a predicate, so an empty filter becomes the literal "true"
            // and matches every row.
            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }
            // The five sort keys give results a repeatable order before projection.
            var queryVwLjEntFiscal = ObjectContext.VW_LJ_ENT_FISCAL.Where(queryFilter, queryParameters.ToArray()).OrderBy(entity0 => entity0.NF_ENTRADA).ThenBy(entity0 => entity0.SERIE_NF_ENTRADA).ThenBy(entity0 => entity0.NOME_CLIFOR).ThenBy(entity0 => entity0.RECEBIMENTO).ThenBy(entity0 => entity0.FILIAL);
            // In FiltroRep the client name is padded with 25 spaces and cut to 25 characters, so
            // "ABC" becomes "ABC" followed by 22 spaces and longer names are truncated; the pairs
            // are joined by "{#}".
            IQueryable<VwLjEntFiscal> result0 = queryVwLjEntFiscal.Select(entity0 => new VwLjEntFiscal {

				AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,

				Filial = entity0.FILIAL,

				NfEntrada = entity0.NF_ENTRADA,

				NomeClifor = entity0.NOME_CLIFOR,

				Recebimento = entity0.RECEBIMENTO,

				SerieNfEntrada = entity0.SERIE_NF_ENTRADA,

				FiltroRep = ((((("NF_ENTRADA=" + entity0.NF_ENTRADA) + "{#}NOME_CLIFOR=") + System.Data.Objects.EntityFunctions.Left(entity0.NOME_CLIFOR + "                         ", 25L)) + "{#}SERIE_NF_ENTRADA=") + entity0.SERIE_NF_ENTRADA),

				TabelaRep = "ENTRADAS",

			});
            // Applies extra business restrictions using the original criteria, replacing result0
            // by reference.
            SetVwLjEntFiscalBusinessFilter(ref result0, entitySearch);
            // The search hook may also replace the query through the ref argument before it is
            // returned.
            VwLjEntFiscal.OnSearching(ref result0, true, entitySearch);
            return result0;
        }

        /// <summary>
        /// Marked without side effects and returns exactly what the main item query returns.
        /// </summary>
        [VwLjEntFiscalItemQueryCustomAuthorizationAuto()]
        [VwLjEntFiscalItemQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<VwLjEntFiscalItem> GetJsonVwLjEntFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetVwLjEntFiscalItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [VwLjEntFiscalItemQueryCustomAuthorizationAuto()]
        [VwLjEntFiscalItemQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<VwLjEntFiscalItem> GetVwLjEntFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetVwLjEntFiscalItemByEntitySearchNoAssociations,GetJsonVwLjEntFiscalItemByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) {
                var result = new VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                IsSecure = true;
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchTranslated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VwLjEntFiscalItem), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchTranslated, ref queryFilter, queryParameters, "", "it", 0);
            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }
            // Unlike the header query, this query adds no ordering, so row order is left to the
            // database.
            var queryVwLjEntFiscalItem = ObjectContext.VW_LJ_ENT_FISCAL_ITEM.Where(queryFilter, queryParameters.ToArray());
            IQueryable<VwLjEntFiscalItem> result0 = queryVwLjEntFiscalItem.Select(entity0 => new VwLjEntFiscalItem {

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

				SubItemTamanho = entity0.SUB_ITEM_TAMANHO,

			});
            // Item results get no business filter step; only the search hook can change the query.
            VwLjEntFiscalItem.OnSearching(ref result0, true, entitySearch);
            return result0;
        }

        /// <summary>
        /// Forwards the serialized criteria unchanged to the matching tax query.
        /// </summary>
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAuto()]
        [VwLjEntFiscalImpostoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<VwLjEntFiscalImposto> GetJsonVwLjEntFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetVwLjEntFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
