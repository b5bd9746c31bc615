/*
 * Exposes two filtered read queries over payment rows and non-fiscal rows belonging to ECF
 * reductions. Each method first checks authorization, then turns a serialized list of EntitySearch
 * filters, plus an optional advanced expression, into one query string with a shared parameter
 * list. It applies that string to the matching DbContext set and projects each row into its
 * business entity. The IsSecure flag is shared instance state: once either method passes the
 * check, later calls on the same service instance skip it.
 */
namespace SolsaDex.BV.LjvEtlEcfReducao
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.BM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlEcfReducaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
    {
        #region ####################################### [RegionDataService] #######################################
        #endregion
        #region ####################################### [RegionEntityType] ########################################
        #endregion
        #region ####################################### [RegionDataServiceMethods] ################################
        /// <summary>
        /// Returns a composable query of LjvEcfReducaoPgto rows that match the caller's serialized
        /// filters and optional advanced expression.
        /// </summary>
        [LjvEcfReducaoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvEcfReducaoPgto> GetLjvEcfReducaoPgtoByEntitySearch(string serializedEntitySearch, String jEntitySearch = "")
        {
            // The explicit check runs only when the instance is not yet marked secure and the call
            // is not the operation of this exact name with both contexts present. An internal call
            // from another operation, or a call with no service context, is therefore checked
            // here.
            if (!IsSecure
                && (
                        (AuthorizationContext == null)
                        || (ServiceContext == null)
                        || (ServiceContext.Operation == null)
                        || (ServiceContext.Operation.Name != "GetLjvEcfReducaoPgtoByEntitySearch")
                    )
            )
            {
                // The attribute is created directly and asked to authorize this service, so the
                // same rule applies outside the framework's attribute pipeline.
                var authorizationResult = (new LjvEcfReducaoPgtoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the instance as authorized, so a later call on this instance, to either
                // method, skips the check.
                IsSecure = true;
            }
            // A null or empty string yields an empty filter list, which adds no conditions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryString = string.Empty;
            var parameterCollection = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Removes or adjusts filters that this service reports as excluded before any query
            // text is built.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Maps the searched field names onto filter data keys of LjvEcfReducaoPgto, so the
            // expression targets the entity set's fields.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoPgto), true);
            // Fills entityQueryString through ref and appends the values it needs to
            // parameterCollection.
            newEntitySearch.GetEntityQueryExpression(ref entityQueryString, parameterCollection);
            if (!jEntitySearch.IsNullOrEmpty()) //Bloco para acrescentar replace de funções avançadas na clásula where
            {
                // Uses the same parameterCollection, so the advanced expression's values end up in
                // the single array passed to Where.
                var sqlEntityQueryString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterCollection);
                // With base text A and advanced text B the result is "A And B". If there is no
                // base text the result is just B.
                if (!sqlEntityQueryString.IsNullOrEmpty())
                    entityQueryString += (entityQueryString.IsNullOrEmpty() ? "" : " And ") + sqlEntityQueryString;
            }
            // With no filters at all, "true" gives Where a valid predicate that keeps every row.
            if (entityQueryString.IsNullOrEmpty())
                entityQueryString = "true";
            // The first Select pairs each row with its related LJV_ECF_REDUCAO. IdEcfReducao is
            // then read from that related row, not from a column on the payment row.
            var resultset = this.DbContext.LJV_ECF_REDUCAO_PGTO.Where(entityQueryString, parameterCollection.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_ECF_REDUCAO }).Select(entity0Al1 => new LjvEcfReducaoPgto() {
                DescPgto = entity0Al1.entity0.DESC_PGTO, 
                IdEcfReducao = entity0Al1.entity0Al1.ID_ECF_REDUCAO, 
                IdReducaoPgto = entity0Al1.entity0.ID_REDUCAO_PGTO, 
                SeqPgto = entity0Al1.entity0.SEQ_PGTO, 
                ValorPgto = entity0Al1.entity0.VALOR_PGTO 
            });
            // Nothing runs yet. The query executes when the caller enumerates it, so the caller
            // can add further operators first.
            return resultset;
        }

        /// <summary>
        /// Same flow as the payment query, but it checks authorization with the non-fiscal
        /// attribute and reads LJV_ECF_REDUCAO_NAO_FISCAL.
        /// </summary>
        [LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvEcfReducaoNaoFiscal> GetLjvEcfReducaoNaoFiscalByEntitySearch(string serializedEntitySearch, String jEntitySearch = "")
        {
            if (!IsSecure
                && (
                        (AuthorizationContext == null)
                        || (ServiceContext == null)
                        || (ServiceContext.Operation == null)
                        || (ServiceContext.Operation.Name != "GetLjvEcfReducaoNaoFiscalByEntitySearch")
                    )
            )
            {
                var authorizationResult = (new LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryString = string.Empty;
            var parameterCollection = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // The field mapping targets LjvEcfReducaoNaoFiscal, so these filter keys differ from
            // the payment query's keys.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoNaoFiscal), true);
            newEntitySearch.GetEntityQueryExpression(ref entityQueryString, parameterCollection);
            if (!jEntitySearch.IsNullOrEmpty()) //Bloco para acrescentar replace de funções avançadas na clásula where
            {
                var sqlEntityQueryString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterCollection);
                if (!sqlEntityQueryString.IsNullOrEmpty())
                    entityQueryString += (entityQueryString.IsNullOrEmpty() ? "" : " And ") + sqlEntityQueryString;
            }
            if (entityQueryString.IsNullOrEmpty())
                entityQueryString = "true";
            // Also projects ContadorNaoFiscal and IndicaSaida. IdEcfReducao again comes from the
            // related reduction row.
            var resultset = this.DbContext.LJV_ECF_REDUCAO_NAO_FISCAL.Where(entityQueryString, parameterCollection.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_ECF_REDUCAO }).Select(entity0Al1 => new LjvEcfReducaoNaoFiscal() {
                ContadorNaoFiscal = entity0Al1.entity0.CONTADOR_NAO_FISCAL, 
                DescNaoFiscal = entity0Al1.entity0.DESC_NAO_FISCAL, 
                IdEcfReducao = entity0Al1.entity0Al1.ID_ECF_REDUCAO, 
                IdReducaoNaoFiscal = entity0Al1.entity0.ID_REDUCAO_NAO_FISCAL, 
                IndicaSaida = entity0Al1.entity0.INDICA_SAIDA, 
                SeqNaoFiscal = entity0Al1.entity0.SEQ_NAO_FISCAL, 
                ValorNaoFiscal = entity0Al1.entity0.VALOR_NAO_FISCAL 
            });
            // Returns the query unexecuted, just like the payment method.
            return resultset;
        }
        #endregion

    }
}
