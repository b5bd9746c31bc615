/*
 * Turns search criteria into Entity Framework queries for the TABELA_LX_CEST set and several
 * related entity types within a partial domain service. The "by example" methods read a criteria
 * list from a filled-in entity and serialize it, then pass the string to the matching
 * by-entity-search method, so every search path enters through one string parameter. The
 * TabelaLxCest search methods check authorization once per service instance via IsSecure, rebuild
 * the criteria into an Entity SQL filter with parameters, and project each row into a
 * TabelaLxCest. They then let a business filter and the OnSearching hook reshape the query, which
 * is returned unexecuted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using TabelaLxCest = Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    // Implements application logic using the LX_POS9522 context.
    public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {
        #region CestNcm Methods
        [Ignore]
        public IEnumerable<CestNcm> GetCestNcmByExampleNoAssociations(CestNcm entity)
        {
            // The criteria are turned into a string because the by-entity-search method it calls
            // only takes the serialized form.
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetCestNcmByEntitySearchNoAssociations(serialized);
        }

        [Ignore]
        public IEnumerable<UnidadesFederacaoIcmsPartilha> GetUnidadesFederacaoIcmsPartilhaByExample(UnidadesFederacaoIcmsPartilha entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetUnidadesFederacaoIcmsPartilhaByEntitySearch(serialized);
        }

        [Ignore]
        public IEnumerable<UnidadesFederacaoIcmsPartilha> GetUnidadesFederacaoIcmsPartilhaByExampleNoAssociations(UnidadesFederacaoIcmsPartilha entity)
        {
            var query = EntitySearch.ReadQueryFromEntityObject(entity);
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetUnidadesFederacaoIcmsPartilhaByEntitySearchNoAssociations(serialized);
        }
        #endregion
        #region TabelaLxCest Methods
        /// <summary>
        /// Delegates so that the Json and plain entry points share the same authorization,
        /// filtering and projection code.
        /// </summary>
        [TabelaLxCestQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [TabelaLxCestQueryCustomAuthorization()]
        public IQueryable<TabelaLxCest> GetJsonTabelaLxCestByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTabelaLxCestByEntitySearch(serializedEntitySearch);
        }

        // Exemplo de QueryCustomAuthorization
        [Query(HasSideEffects = true)]
        [TabelaLxCestQueryCustomAuthorizationAuto()]
        [TabelaLxCestQueryCustomAuthorization()]
        public IQueryable<TabelaLxCest> GetTabelaLxCestByEntitySearch(string serializedEntitySearch)
        {
            // Once a check has passed on this instance, IsSecure makes later calls skip it.
            if (!IsSecure)
            {
                // The explicit check runs when there is no authorization or service context, or
                // when the current operation is neither of the two listed names. Wrapping both
                // sides in commas makes the match exact: an operation named
                // GetTabelaLxCestByEntitySearchX would give ",GetTabelaLxCestByEntitySearchX,",
                // which is not a substring of the list.
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !(",GetTabelaLxCestByEntitySearch,GetJsonTabelaLxCestByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authResult = new TabelaLxCestQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the search before a query is built.
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                
                    IsSecure = true;
                }
            }

            // A null or empty string means no criteria, and later yields every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var query = string.Empty;
            var values = new List<System.Data.Objects.ObjectParameter>();
            // Only the rewritten list feeds the Entity SQL text. The original entitySearch is
            // still passed to the business filter and OnSearching below.
            var newEntitySearch =  Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TabelaLxCest), true);
            // Appends predicate text to query and ObjectParameters to values, with "it" as the
            // Entity SQL alias for the current row and numbering starting at 0.
            newEntitySearch.GetEntityQueryExpression(ref query, values, "", "it", 0);
            if (query.IsNullOrEmpty())
            {
                // The string Where needs a predicate, so "true" stands in when there are no
                // criteria.
                query = "true"; 
            }
            // This is ObjectQuery's Entity SQL Where, so the parameter names inside query must
            // match those collected in values.
            var select = this.ObjectContext.TABELA_LX_CEST.Where(query, values.ToArray());
            var selectResult = from entity0 in @select
                               select new TabelaLxCest
                               {
						 			// FiltroRep is computed in SQL: StringConvert with length 10
						 			// and 0 decimals right-justifies the ID, so ID 42 yields
						 			// "ID_TABELA_LX_CEST=" followed by eight spaces and "42".
						 			CodigoCest = entity0.CODIGO_CEST,
						 			DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						 			Descricao = entity0.DESCRICAO,
						 			Id = entity0.ID,
						 			FiltroRep =  "ID_TABELA_LX_CEST=" + SqlFunctions.StringConvert((decimal?)entity0.ID, 10, 0),
						 			TabelaRep =  "TABELA_LX_CEST"
                               };
            // Both calls take the query by ref and can replace it, so the order matters: the
            // business filter runs first, then OnSearching.
            this.SetTabelaLxCestBusinessFilter(ref selectResult, entitySearch);
            // false here and true in the NoAssociations method is the only difference in the query
            // each builds.
            TabelaLxCest.OnSearching(ref selectResult, false, entitySearch);
            // Nothing has run against the database yet. The query executes when it is enumerated.
            return selectResult;
        }

        [Query(HasSideEffects = false)]
        [TabelaLxCestQueryCustomAuthorizationAuto()]
        [TabelaLxCestQueryCustomAuthorization()]
        public IQueryable<TabelaLxCest> GetJsonTabelaLxCestByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Shares all logic with the method below; only the declared HasSideEffects differs.
            return this.GetTabelaLxCestByEntitySearchNoAssociations(serializedEntitySearch);
        }

        // Exemplo de QueryCustomAuthorization
        [Query(HasSideEffects = true)]
        [TabelaLxCestQueryCustomAuthorization()]
        [TabelaLxCestQueryCustomAuthorizationAuto()]
        public IQueryable<TabelaLxCest> GetTabelaLxCestByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same once-per-instance check as the associations variant, but matched against this
            // method's own two operation names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || 
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !(",GetTabelaLxCestByEntitySearchNoAssociations,GetJsonTabelaLxCestByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authResult = new TabelaLxCestQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                
                    IsSecure = true;
                }
            }

            // Null or empty again means an empty criteria list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                       ? new List<EntitySearch>()
                                       : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var query = string.Empty;
            var values = new List<System.Data.Objects.ObjectParameter>();
            var newEntitySearch =  Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TabelaLxCest), true);
            newEntitySearch.GetEntityQueryExpression(ref query, values, "", "it", 0);
            if (query.IsNullOrEmpty())
            {
                // Same "true" fallback, giving an unfiltered query.
                query = "true";
            }
            var select = this.ObjectContext.TABELA_LX_CEST.Where(query, values.ToArray());
            var selectResult = from entity0 in @select
                               select new TabelaLxCest
                               {
						 			CodigoCest = entity0.CODIGO_CEST,
						 			DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						 			Descricao = entity0.DESCRICAO,
						 			Id = entity0.ID,
						 			FiltroRep =  "ID_TABELA_LX_CEST=" + SqlFunctions.StringConvert((decimal?)entity0.ID, 10, 0),
						 			TabelaRep =  "TABELA_LX_CEST"
                               };
            this.SetTabelaLxCestBusinessFilter(ref selectResult, entitySearch);
            // true marks this call as the no-associations search for the OnSearching hook.
            TabelaLxCest.OnSearching(ref selectResult, true, entitySearch);
            return selectResult;
        }
        #endregion

    }
}
