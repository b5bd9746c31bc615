using System;
using System.Linq;
using System.Data.Common;
using System.Transactions;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
[EnableClientAccessAttribute()]
[LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
public partial class LorveRexLojaTransitoEntradasDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9508>, IDataServiceContext
{
    /// <summary>
    /// Stores a search definition under a client-chosen id so that the GetXxxByEntitySearchId
    /// queries can later rebuild the same filter from the id alone. It is marked HasSideEffects
    /// because it writes to the shared cache, so it must not be treated as a cacheable read.
    /// </summary>
    [InvokeAttribute(HasSideEffects = true)]
    public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
    {
        // The key is the Guid's string form, and the ...ByEntitySearchId queries look it up the
        // same way. If the key format changes on one side, existing ids stop resolving. The third
        // argument is passed through unchanged to the cache helper.
        WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
    }

    /// <summary>
    /// Lets the client drop a saved search once it is done. Until this runs, the entry stays in the
    /// cache for as long as the cache helper keeps it.
    /// </summary>
    [InvokeAttribute(HasSideEffects = true)]
    public void RemoveEntitySearchId(Guid entitySearchId)
    {
        // Uses the same Guid-to-string key as AddEntitySearchId. A different format here would
        // leave the entry in place.
        WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    }



    /// <summary>
    /// Query to get all (LojaEntradas) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchId(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // The "as string" cast gives null when the id was never stored, has left the cache, or
        // holds a value that is not a string. That null is passed on unchanged, so how a missing
        // search behaves is decided by GetLojaEntradasByEntitySearch, not here.
        return GetLojaEntradasByEntitySearch(searchDefintion);
    }

    /// <summary>
    /// Query to get all (LojaEntradasProduto) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchId(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // Same cache lookup as the LojaEntradas variant. A missing or non-string entry arrives at
        // the search method as null.
        return GetLojaEntradasProdutoByEntitySearch(searchDefintion);
    }



    /// <summary>
    /// Query to get all (LojaEntradas) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // Differs from GetLojaEntradasByEntitySearchId only in calling the NoAssociations search
        // method. The cached definition itself is shared, so one id can feed both variants.
        return GetLojaEntradasByEntitySearchNoAssociations(searchDefintion);
    }

    /// <summary>
    /// Query to get all (LojaEntradasProduto) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // A missing cache entry is passed on as null, as in the other id-based queries.
        return GetLojaEntradasProdutoByEntitySearchNoAssociations(searchDefintion);
    }



    /// <summary>
    /// Declared with HasSideEffects = true like the other id-based queries, although it only reads
    /// the cache.
    /// </summary>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchId(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // A cache miss reaches GetLojaEntradasDifByEntitySearch as null.
        return GetLojaEntradasDifByEntitySearch(searchDefintion);
    }

    /// <summary>
    /// Same lookup as GetLojaEntradasDifByEntitySearchId, routed to the NoAssociations search
    /// method.
    /// </summary>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetLojaEntradasDifByEntitySearchNoAssociations(searchDefintion);
    }



    /// <summary>
    /// Query to get all (LojaTransitoEntradas) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaTransitoEntradas> GetLojaTransitoEntradasByEntitySearchId(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // The id must have been stored first with AddEntitySearchId. Otherwise the search method
        // receives null.
        return GetLojaTransitoEntradasByEntitySearch(searchDefintion);
    }

    /// <summary>
    /// Query to get all (LojaTransitoEntradasProduto) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByEntitySearchId(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetLojaTransitoEntradasProdutoByEntitySearch(searchDefintion);
    }



    /// <summary>
    /// Query to get all (LojaTransitoEntradas) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaTransitoEntradas> GetLojaTransitoEntradasByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // Same cached definition as GetLojaTransitoEntradasByEntitySearchId, routed to the
        // NoAssociations search method.
        return GetLojaTransitoEntradasByEntitySearchNoAssociations(searchDefintion);
    }

    /// <summary>
    /// Query to get all (LojaTransitoEntradasProduto) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations(searchDefintion);
    }


    /// <summary>
    /// Query to get all (wLojaTransitoEntradas) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByEntitySearchId(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // The w-prefixed entity types use the same cache key scheme as the others, so a single
        // stored id can be used with any of these queries.
        return GetwLojaTransitoEntradasByEntitySearch(searchDefintion);
    }

    /// <summary>
    /// Query to get all (wLojaTransitoEntradasProdutos) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByEntitySearchId(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetwLojaTransitoEntradasProdutosByEntitySearch(searchDefintion);
    }



    /// <summary>
    /// Query to get all (wLojaTransitoEntradas) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetwLojaTransitoEntradasByEntitySearchNoAssociations(searchDefintion);
    }

    /// <summary>
    /// Query to get all (wLojaTransitoEntradasProdutos) filtered by the EntitySearch stored in the cache
    /// </summary>
    /// <param name="entitySearchId">EntitySearchId key to be recovered from EntitySearch cache</param>
    [QueryAttribute(HasSideEffects = true)]
    public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Get searchDefintion from cache
        string searchDefintion = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(searchDefintion);
    }



    /// <summary>
    /// Builds the filter from the properties set on a sample entity instead of from the cache.
    /// Marked Ignore, so it is callable only on the server and is not exposed to clients. The
    /// result is serialized to the same string form the cached searches hold, so both paths go
    /// through one search method.
    /// </summary>
    [IgnoreAttribute]
    public IEnumerable<LojaEntradas> GetLojaEntradasByExample(LojaEntradas entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        // The filter is passed as a string, not as the list, because GetLojaEntradasByEntitySearch
        // takes only the serialized form. SerializationManager and the search method must agree on
        // the format of List<EntitySearch>.
        return GetLojaEntradasByEntitySearch(serializedEntitySearch);
    }

    [IgnoreAttribute]
    public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExample(LojaEntradasProduto entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        // Same sample-to-string round trip as GetLojaEntradasByExample, for product rows.
        return GetLojaEntradasProdutoByEntitySearch(serializedEntitySearch);
    }



    [IgnoreAttribute]
    public IEnumerable<LojaEntradas> GetLojaEntradasByExampleNoAssociations(LojaEntradas entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        // Only the search method called differs from GetLojaEntradasByExample. The sample entity
        // is read the same way.
        return GetLojaEntradasByEntitySearchNoAssociations(serializedEntitySearch);
    }

    [IgnoreAttribute]
    public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExampleNoAssociations(LojaEntradasProduto entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        return GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
    }



    [IgnoreAttribute]
    public IEnumerable<LojaEntradasDif> GetLojaEntradasDifByExample(LojaEntradasDif entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        // The sample LojaEntradasDif is turned into the same serialized filter form that the
        // cache-based queries read.
        return GetLojaEntradasDifByEntitySearch(serializedEntitySearch);
    }

    [IgnoreAttribute]
    public IEnumerable<LojaEntradasDif> GetLojaEntradasDifByExampleNoAssociations(LojaEntradasDif entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        return GetLojaEntradasDifByEntitySearchNoAssociations(serializedEntitySearch);
    }



    [IgnoreAttribute]
    public IEnumerable<LojaTransitoEntradas> GetLojaTransitoEntradasByExample(LojaTransitoEntradas entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        // The example path never touches the cache, so it works without a prior AddEntitySearchId
        // call.
        return GetLojaTransitoEntradasByEntitySearch(serializedEntitySearch);
    }

    [IgnoreAttribute]
    public IEnumerable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByExample(LojaTransitoEntradasProduto entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        return GetLojaTransitoEntradasProdutoByEntitySearch(serializedEntitySearch);
    }



    [IgnoreAttribute]
    public IEnumerable<LojaTransitoEntradas> GetLojaTransitoEntradasByExampleNoAssociations(LojaTransitoEntradas entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        return GetLojaTransitoEntradasByEntitySearchNoAssociations(serializedEntitySearch);
    }

    [IgnoreAttribute]
    public IEnumerable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByExampleNoAssociations(LojaTransitoEntradasProduto entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        return GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
    }


    /// <summary>
    /// The w-prefixed types follow the same example-to-serialized-filter pattern as the other
    /// entities.
    /// </summary>
    [IgnoreAttribute]
    public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByExample(wLojaTransitoEntradas entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        return GetwLojaTransitoEntradasByEntitySearch(serializedEntitySearch);
    }

    [IgnoreAttribute]
    public IEnumerable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByExample(wLojaTransitoEntradasProdutos entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        return GetwLojaTransitoEntradasProdutosByEntitySearch(serializedEntitySearch);
    }



    [IgnoreAttribute]
    public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByExampleNoAssociations(wLojaTransitoEntradas entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        return GetwLojaTransitoEntradasByEntitySearchNoAssociations(serializedEntitySearch);
    }

    [IgnoreAttribute]
    public IEnumerable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByExampleNoAssociations(wLojaTransitoEntradasProdutos entity)
    {
        // clone properties selected as search parameters
        List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialize filter
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
        
        return GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(serializedEntitySearch);
    }



    /// <summary>
    /// This is the only client query in this file that takes a serialized search directly instead
    /// of a cache id. For that reason it carries the LojaEntradas authorization attributes and is
    /// declared side-effect free.
    /// </summary>
    [LojaEntradasQueryCustomAuthorization]
    [QueryAttribute(HasSideEffects = false)]
    [LojaEntradasQueryCustomAuthorizationAuto]
    public IQueryable<LojaEntradas> GetJsonLojaEntradasByEntitySearch(string serializedEntitySearch)
    {
        // The client-supplied string goes straight to the same search method used by the cache and
        // example paths, so it must be in the same serialized List<EntitySearch> format.
        return GetLojaEntradasByEntitySearch(serializedEntitySearch);
    }

}
}
