/*
 * Exposes queries over the LojaVenda family of entities on a LINQ-to-Entities domain service,
 * offering two ways in that both end in a serialized search string. The Guid-based queries fetch
 * that string from the web cache, using the Guid's text as the key, and pass it on. The by-example
 * methods build a list of EntitySearch criteria from a sample entity and serialize it to the same
 * string form. Each method is a thin adapter that returns the result of a matching ByEntitySearch
 * or ByEntitySearchNoAssociations method, so the querying itself happens there. For a Guid-based
 * call to find anything, a search string must already be cached under that Guid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Recupera uma lista de LojaVendaProduto baseado na pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa(EntitySearch)</param>
        /// <returns>Lista de LojaVendaProduto correspondente à pesquisa</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The Guid is looked up in its default string form, so the cache key must have been
            // written in that same format. The `as string` cast gives null both when nothing is
            // cached under the key and when the cached value is not a string, and that null is
            // passed on unchanged.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The Query(HasSideEffects = true) setting makes RIA Services invoke this operation
            // with POST instead of GET. The IQueryable is returned without being enumerated, so
            // the framework can still compose client-supplied operators onto it before it runs.
            return GetLojaVendaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Recupera uma lista de LojaVendaPromocao baseado na pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa(EntitySearch)</param>
        /// <returns>Lista de LojaVendaPromocao correspondente à pesquisa</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This is the same cache lookup as the LojaVendaProduto query. A missing or non-string
            // entry reaches GetLojaVendaPromocaoByEntitySearchNoAssociations as null.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPromocaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Recupera uma lista de LojaVendaPromocaoCupom baseado na pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa(EntitySearch)</param>
        /// <returns>Lista de LojaVendaPromocaoCupom correspondente à pesquisa</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The key comes from entitySearchId.ToString(), which uses the "D" format: 32 hex
            // digits in 8-4-4-4-12 hyphenated groups, for example
            // 0f8fad5b-d9cb-469f-a165-70867728950e. A search stored under an uppercase or
            // brace-wrapped key would not be found.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Recupera uma lista de LojaEventosLog baseado na pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa(EntitySearch)</param>
        /// <returns>Lista de LojaEventosLog correspondente à pesquisa</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEventosLog> GetLojaEventosLogByEntitySearchId(Guid entitySearchId)
        {
            // Unlike its neighbours, this query passes the string to
            // GetLojaEventosLogByEntitySearch, the variant without the NoAssociations suffix. The
            // next method does the same lookup and routes it to the NoAssociations variant.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaEventosLogByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Recupera uma lista de LojaEventosLog baseado na pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id da pesquisa(EntitySearch)</param>
        /// <returns>Lista de LojaEventosLog correspondente à pesquisa</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEventosLog> GetLojaEventosLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The lookup is identical to the one above, so the two LojaEventosLog queries differ
            // only in which string-based method receives the cached search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaEventosLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Recupera uma lista de LojaVendaPgto a partir de uma entidade de exemplo
        /// </summary>
        /// <param name="entity">Entidade de exemplo</param>
        /// <returns>enumerator de entidades</returns>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaPgto> GetLojaVendaPgtoByExample(LojaVendaPgto entity)
        {
            // ReadQueryFromEntityObject turns the sample entity into a list of EntitySearch
            // criteria. This method uses the sample only as a template for those criteria and does
            // not attach or save it.
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria are serialized to the same string form that the Guid-based queries read
            // from cache. This lets one string-based method serve both the remote Guid path and
            // this in-process path without a cache round trip.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            // IgnoreAttribute keeps this method out of the service's exposed operations, so only
            // server code can call it. Because the result is typed as IEnumerable, any LINQ a
            // caller adds runs in memory after enumeration rather than being added to the database
            // query.
            return GetLojaVendaPgtoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// This is the example-based LojaVendaParcelas search, ending in the variant without
        /// NoAssociations. It is built in the same three steps as GetLojaVendaPgtoByExample.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaParcelas> GetLojaVendaParcelasByExample(LojaVendaParcelas entity)
        {
            // No null check is made here, so how a null sample is handled depends entirely on
            // ReadQueryFromEntityObject.
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaParcelasByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVendaDadosCartao search. It is server-only, like every
        /// IgnoreAttribute method in this class.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByExample(LojaVendaDadosCartao entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaDadosCartaoByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVendaParcelasMfe search, built the same way as the other
        /// ByExample methods.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByExample(LojaVendaParcelasMfe entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaParcelasMfeByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVenda search. Its serialized criteria go to
        /// GetLojaVendaByEntitySearch.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVenda> GetLojaVendaByExample(LojaVenda entity)
        {
            // Only the generic type handed to ReadQueryFromEntityObject changes between these
            // methods; the criteria list and its serialization type stay List<EntitySearch>
            // throughout.
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVendaVendedores search.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaVendedores> GetLojaVendaVendedoresByExample(LojaVendaVendedores entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaVendedoresByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVendaTroca search.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaTroca> GetLojaVendaTrocaByExample(LojaVendaTroca entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaTrocaByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVendaTrocaOrigem search.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByExample(LojaVendaTrocaOrigem entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaTrocaOrigemByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVendaTrocaOms search.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByExample(LojaVendaTrocaOms entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaTrocaOmsByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVendaProduto search. Its Guid-based counterpart above
        /// targets only the NoAssociations variant, while this method targets the other one.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaProduto> GetLojaVendaProdutoByExample(LojaVendaProduto entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaProdutoByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVendaPromocao search.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaPromocao> GetLojaVendaPromocaoByExample(LojaVendaPromocao entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaPromocaoByEntitySearch(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the example-based LojaVendaPromocaoCupom search, the last of the variants
        /// without NoAssociations.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByExample(LojaVendaPromocaoCupom entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaPromocaoCupomByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Recupera uma lista de LojaVendaPgto a partir de uma entidade de exemplo, sem associações
        /// </summary>
        /// <param name="entity">Entidade de exemplo</param>
        /// <returns>enumerator de entidades</returns>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaPgto> GetLojaVendaPgtoByExampleNoAssociations(LojaVendaPgto entity)
        {
            // These are the same three steps as GetLojaVendaPgtoByExample, and only the final call
            // differs. For one sample entity, both methods therefore produce identical serialized
            // criteria.
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            // The result is returned lazily as IEnumerable, so the database work happens whenever
            // the caller first enumerates it.
            return GetLojaVendaPgtoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// This is the LojaVendaParcelas counterpart that ends in the NoAssociations string query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaParcelas> GetLojaVendaParcelasByExampleNoAssociations(LojaVendaParcelas entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaParcelasByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVendaDadosCartao counterpart that ends in the NoAssociations string
        /// query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByExampleNoAssociations(LojaVendaDadosCartao entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaDadosCartaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVendaParcelasMfe counterpart that ends in the NoAssociations string
        /// query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByExampleNoAssociations(LojaVendaParcelasMfe entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaParcelasMfeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVenda counterpart that ends in the NoAssociations string query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVenda> GetLojaVendaByExampleNoAssociations(LojaVenda entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVendaVendedores counterpart that ends in the NoAssociations string
        /// query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaVendedores> GetLojaVendaVendedoresByExampleNoAssociations(LojaVendaVendedores entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVendaTroca counterpart that ends in the NoAssociations string query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaTroca> GetLojaVendaTrocaByExampleNoAssociations(LojaVendaTroca entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaTrocaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVendaTrocaOrigem counterpart that ends in the NoAssociations string
        /// query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByExampleNoAssociations(LojaVendaTrocaOrigem entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVendaTrocaOms counterpart that ends in the NoAssociations string query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByExampleNoAssociations(LojaVendaTrocaOms entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaTrocaOmsByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVendaProduto counterpart. It reaches the same method as the Guid-based
        /// GetLojaVendaProdutoByEntitySearchIdNoAssociations, but builds the criteria from a sample
        /// entity instead of reading them from cache.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaProduto> GetLojaVendaProdutoByExampleNoAssociations(LojaVendaProduto entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVendaPromocao counterpart that ends in the NoAssociations string query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaPromocao> GetLojaVendaPromocaoByExampleNoAssociations(LojaVendaPromocao entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaPromocaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// This is the LojaVendaPromocaoCupom counterpart that ends in the NoAssociations string
        /// query.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByExampleNoAssociations(LojaVendaPromocaoCupom entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Recupera uma lista de LojaEventosLog a partir de uma entidade de exemplo
        /// </summary>
        /// <param name="entity">Entidade de exemplo</param>
        /// <returns>enumerator de entidades</returns>
        [IgnoreAttribute]
        public IEnumerable<LojaEventosLog> GetLojaEventosLogByExample(LojaEventosLog entity)
        {
            // The LojaEventosLog pair repeats the pattern: this method feeds
            // GetLojaEventosLogByEntitySearch, and the one below feeds its NoAssociations variant.
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaEventosLogByEntitySearch(serializedEntitySearch);
        }
        #region Métodos auxiliares
        /// <summary>
        /// Recupera uma lista de LojaEventosLog a partir de uma entidade de exemplo, sem associações
        /// </summary>
        /// <param name="entity">Entidade de exemplo</param>
        /// <returns>enumerator de entidades</returns>
        [IgnoreAttribute]
        public IEnumerable<LojaEventosLog> GetLojaEventosLogByExampleNoAssociations(LojaEventosLog entity)
        {
            // This mirrors GetLojaEventosLogByExample except for the final call. Its placement
            // inside the helper region has no effect on behaviour.
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return GetLojaEventosLogByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion Métodos auxiliares

        /// <summary>
        /// Realiza pesquisa (tipo <see cref="EntitySearch"/>) e retorna em formato JSON
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da pesquisa</param>
        /// <returns>Resultado em formato JSON</returns>
        [LojaVendaPgtoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaPgto> GetJsonLojaVendaPgtoByEntitySearch(string serializedEntitySearch)
        {
            // This method skips the cache entirely, because the serialized search arrives as the
            // parameter itself. HasSideEffects = false lets the call go over GET. It is the only
            // method in this class that carries LojaVendaPgtoQueryCustomAuthorization.
            return GetLojaVendaPgtoByEntitySearch(serializedEntitySearch);
        }
    }
}
