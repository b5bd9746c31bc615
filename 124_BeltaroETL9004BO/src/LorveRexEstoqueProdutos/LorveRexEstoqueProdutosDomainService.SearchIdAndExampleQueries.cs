/*
 * Lets clients search EstoqueProdutos and WEtlEstoqueProduto records either by a cached search id
 * or by an example entity, sending both routes into the class's ByEntitySearch query methods. A
 * client first calls AddEntitySearchId to store a serialized search definition in the web cache
 * under a Guid, then queries with that Guid, and can remove the entry afterward. The by-example
 * methods build the same kind of serialized search string from an entity's values instead of
 * reading it from the cache.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Get Queries

        /// <summary>
        /// The Guid's string form is the cache key, and the ByEntitySearchId queries read the same
        /// key, so they depend on an entry added here under the FifteenMinutes expiration type.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, WebCacheHelper.ExpirationTimeTypes.FifteenMinutes);
        }

        /// <summary>
        /// Drops the definition stored by AddEntitySearchId, using the same string key built from
        /// the Guid.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LorveRexEstoqueProdutos.EstoqueProdutos> GetEstoqueProdutosByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null if the cached value is null or is not a string, and that
            // null is passed to the search method unchecked.
            String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEstoqueProdutosByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LorveRexEstoqueProdutos.EstoqueProdutos> GetEstoqueProdutosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as the method above, but it delegates to the NoAssociations
            // variant of the search.
            String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEstoqueProdutosByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LorveRexEstoqueProdutos.WEtlEstoqueProduto> GetWEtlEstoqueProdutoByEntitySearchId(Guid entitySearchId)
        {
            // Same id-to-definition lookup, applied to WEtlEstoqueProduto records.
            String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWEtlEstoqueProdutoByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LorveRexEstoqueProdutos.WEtlEstoqueProduto> GetWEtlEstoqueProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWEtlEstoqueProdutoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Ignore keeps these by-example methods out of the domain service's exposed operations, so
        /// only server code calls them.
        /// </summary>
        [Ignore]
        public IEnumerable<LorveRexEstoqueProdutos.EstoqueProdutos> GetEstoqueProdutosByExample(LorveRexEstoqueProdutos.EstoqueProdutos entity)
        {
            // The entity's values become a list of EntitySearch conditions. The list is serialized
            // because the search method takes the definition as a string, the same form the
            // cached-id path passes.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetEstoqueProdutosByEntitySearch(serializedEntitySearchList);
        }

        [Ignore]
        public IEnumerable<LorveRexEstoqueProdutos.EstoqueProdutos> GetEstoqueProdutosByExampleNoAssociations(LorveRexEstoqueProdutos.EstoqueProdutos entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetEstoqueProdutosByEntitySearchNoAssociations(serializedEntitySearchList);
        }

        [Ignore]
        public IEnumerable<LorveRexEstoqueProdutos.WEtlEstoqueProduto> GetWEtlEstoqueProdutoByExample(LorveRexEstoqueProdutos.WEtlEstoqueProduto entity)
        {
            // Same example-to-serialized-search conversion, for WEtlEstoqueProduto.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWEtlEstoqueProdutoByEntitySearch(serializedEntitySearchList);
        }

        [Ignore]
        public IEnumerable<LorveRexEstoqueProdutos.WEtlEstoqueProduto> GetWEtlEstoqueProdutoByExampleNoAssociations(LorveRexEstoqueProdutos.WEtlEstoqueProduto entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWEtlEstoqueProdutoByEntitySearchNoAssociations(serializedEntitySearchList);
        }

        /// <summary>
        /// Takes the serialized search directly rather than through the cache. It is the only query
        /// here declared without side effects and guarded by the two custom authorization
        /// attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [EstoqueProdutosQueryCustomAuthorization]
        [EstoqueProdutosQueryCustomAuthorizationAuto]
        public IQueryable<LorveRexEstoqueProdutos.EstoqueProdutos> GetJsonEstoqueProdutosByEntitySearch(String serializedEntitySearch)
        {
            return this.GetEstoqueProdutosByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }

}
