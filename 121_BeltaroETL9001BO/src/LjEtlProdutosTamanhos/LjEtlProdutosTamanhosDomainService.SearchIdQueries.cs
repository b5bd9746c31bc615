/*
 * Runs saved or example-based searches for ProdutosTamanhos by turning each request into a
 * serialized search string and passing it to GetProdutosTamanhosByEntitySearch or its
 * NoAssociations variant. A client must first call AddEntitySearchId to store the search text in
 * the web cache under a Guid. The ById queries then look that text up by the same Guid, and
 * RemoveEntitySearchId deletes it.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Collections.Generic;
    using Beltaro.Tools;
    
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosTamanhosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlProdutosTamanhosDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LjEtlProdutosTamanhosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Keys the cache entry by the Guid's string form, which is the same key the ById queries
        /// and RemoveEntitySearchId build.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After this, ById queries for the same Guid get no string from the cache.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when the entry is missing or is not a string, and
            // that null is passed on unchanged.
            string webCache = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosTamanhosByEntitySearch(webCache);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTamanhos> GetProdutosTamanhosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string webCache = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosTamanhosByEntitySearchNoAssociations(webCache);
        }

        [Ignore]
        public IEnumerable<ProdutosTamanhos> GetProdutosTamanhosByExample(ProdutosTamanhos entity)
        {
            // Builds EntitySearch criteria from the example entity and serializes them, so
            // query-by-example runs through the same string-based search as the other methods.
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);

            return this.GetProdutosTamanhosByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<ProdutosTamanhos> GetProdutosTamanhosByExampleNoAssociations(ProdutosTamanhos entity)
        {
            var list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);

            return this.GetProdutosTamanhosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [ProdutosTamanhosQueryCustomAuthorization]
        [ProdutosTamanhosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosTamanhos> GetJsonProdutosTamanhosByEntitySearch(string serializedEntitySearch)
        {
            // Takes the serialized search straight from the caller rather than through a cache
            // key, under the two extra authorization attributes.
            return this.GetProdutosTamanhosByEntitySearch(serializedEntitySearch);
        }
    }
}
