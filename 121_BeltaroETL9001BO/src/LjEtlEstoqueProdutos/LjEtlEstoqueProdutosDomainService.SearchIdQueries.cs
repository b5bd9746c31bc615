/*
 * Lets a client store a serialized search definition in the web cache under a GUID, then run
 * stock-product queries by that GUID instead of resending the definition. Each by-id query reads
 * the cached string and hands it to the matching ByEntitySearch query, for WEtlEstoqueProduto or
 * EstoqueProdutos, with or without associations. The by-example methods instead build an
 * EntitySearch list from a sample entity and serialize it, then feed the same queries.
 * AddEntitySearchId must run before any by-id query with its GUID, and RemoveEntitySearchId drops
 * the entry.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;



namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos {
	public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext {

        [Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
			// The GUID's string form is the cache key, so later by-id queries and
			// RemoveEntitySearchId must be given the same GUID. The literal 8 is passed to
			// AddWebCache unchanged.
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

        [Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(System.Guid entitySearchId) {
			// After removal, a by-id query with this GUID finds no cached entry.
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

        [Query(HasSideEffects = true)]
		public IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoByEntitySearchId(Guid entitySearchId) {
			// The as-cast yields null when the key is missing or the cached value is not a string,
			// and that null is passed on to the search query unchanged.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWEtlEstoqueProdutoByEntitySearch(serializedEntitySearch);
		}

        [Query(HasSideEffects = true)]
		public IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoByEntitySearchIdNoAssociations(Guid entitySearchId) {
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWEtlEstoqueProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}
        [Query(HasSideEffects = true)]
		public IQueryable<EstoqueProdutos> GetEstoqueProdutosByEntitySearchId(Guid entitySearchId) {
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetEstoqueProdutosByEntitySearch(serializedEntitySearch);
		}

        [Query(HasSideEffects = true)]
		public IQueryable<EstoqueProdutos> GetEstoqueProdutosByEntitySearchIdNoAssociations(Guid entitySearchId) {
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetEstoqueProdutosByEntitySearchNoAssociations(serializedEntitySearch);
		}


        [IgnoreAttribute]
		public IEnumerable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoByExample(WEtlEstoqueProduto entity) {
			// The entity's property values become the EntitySearch list. Serializing it lets this
			// path end in the same query method that the by-id path reaches through the cache.
			var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearches);
			return GetWEtlEstoqueProdutoByEntitySearch(serializedEntitySearch);
		}

        [IgnoreAttribute]
		public IEnumerable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoByExampleNoAssociations(WEtlEstoqueProduto entity) {
			var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);	
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearches);
			return GetWEtlEstoqueProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}
        [IgnoreAttribute]
		public IEnumerable<EstoqueProdutos> GetEstoqueProdutosByExample(EstoqueProdutos entity) {
			var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearches);
			return GetEstoqueProdutosByEntitySearch(serializedEntitySearch);
		}

        [IgnoreAttribute]
		public IEnumerable<EstoqueProdutos> GetEstoqueProdutosByExampleNoAssociations(EstoqueProdutos entity) {
			var entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);	
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearches);
			return GetEstoqueProdutosByEntitySearchNoAssociations(serializedEntitySearch);
		}

        /// <summary>
        /// Takes the serialized search string directly with no cache step, under the two custom
        /// authorization attributes.
        /// </summary>
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [WEtlEstoqueProdutoQueryCustomAuthorization]
        public IQueryable<WEtlEstoqueProduto> GetJsonWEtlEstoqueProdutoByEntitySearch(string serializedEntitySearch) {
            return GetWEtlEstoqueProdutoByEntitySearch(serializedEntitySearch);
        }
}
}
