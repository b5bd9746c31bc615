using System;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq;
using System.Data.Entity;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9502.EDM;
using System.Collections.Generic;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Adds entry to cache
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <param name="searchDefinition">SerializedSearch</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default ToString() text. Every reader in this class builds its
            // key the same way, so changing the format here (for example to "N") would make every
            // later lookup miss.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove entry from cache
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // The key must be built exactly as in AddEntitySearchId, or the entry is not found and
            // stays in the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<Compras> GetComprasByEntitySearchId(Guid entitySearchId)
        {
            // The "as" cast yields null when the cache holds nothing under this key or holds a
            // non-string value. That null is passed on unchecked, so the handling of an expired or
            // never-added id rests entirely in GetComprasByEntitySearch.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            // This delegates to the same method that builds the query from a serialized search. A
            // cached search, a serialized search and an example record therefore all filter the
            // same way.
            return GetComprasByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<Compras> GetComprasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // As with the full variant, a missing or non-string cache entry reaches the callee as
            // null.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            // This uses the NoAssociations search path. The cached search text is the same one the
            // full variant reads; only the called method differs.
            return GetComprasByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<CondEntPgtos> GetCondEntPgtosByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetCondEntPgtosByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<CondEntPgtos> GetCondEntPgtosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetCondEntPgtosByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetLojasVarejoByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetLojasVarejoByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<FiliaisCompras> GetFiliaisComprasByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetFiliaisComprasByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<FiliaisCompras> GetFiliaisComprasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetFiliaisComprasByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetCadastroCliForByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetCadastroCliForByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<ComprasProduto> GetComprasProdutoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetComprasProdutoByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<ComprasProduto> GetComprasProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetComprasProdutoByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<ComprasProdCancelada> GetComprasProdCanceladaByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetComprasProdCanceladaByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<ComprasProdCancelada> GetComprasProdCanceladaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetComprasProdCanceladaByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<ComprasStatus> GetComprasStatusByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetComprasStatusByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<ComprasStatus> GetComprasStatusByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetComprasStatusByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCompra> GetLojaCompraByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetLojaCompraByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCompraProduto> GetLojaCompraProdutoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetLojaCompraProdutoByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCompra> GetLojaCompraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetLojaCompraByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCompraProduto> GetLojaCompraProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetLojaCompraProdutoByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<wLojaCompra> GetwLojaCompraByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetwLojaCompraByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<wLojaCompraProduto> GetwLojaCompraProdutoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetwLojaCompraProdutoByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<wLojaCompra> GetwLojaCompraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetwLojaCompraByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a cached search
        /// </summary>
        /// <param name="entitySearchId">Id of EntitySearch</param>
        /// <returns>List of entities</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<wLojaCompraProduto> GetwLojaCompraProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null here and is forwarded as is.
            String entitySearchJson = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetwLojaCompraProdutoByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<Compras> GetComprasByExample(Compras entity)
        {
            // This method is marked [Ignore], so RIA Services does not expose it to clients and it
            // serves server-side callers only. The example record is turned into a list of search
            // criteria first.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            // The criteria are serialized to text so the example goes through the same
            // string-based search path as cached and client-sent searches. The serializer used
            // here must produce text that GetComprasByEntitySearch can read back.
            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // The IQueryable result is returned through an IEnumerable signature. Callers can
            // still enumerate it, but the static type no longer offers IQueryable composition.
            return GetComprasByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<Compras> GetComprasByExampleNoAssociations(Compras entity)
        {
            // This is the same round trip through serialized criteria as the full variant, but it
            // ends in the NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetComprasByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<CondEntPgtos> GetCondEntPgtosByExample(CondEntPgtos entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetCondEntPgtosByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<CondEntPgtos> GetCondEntPgtosByExampleNoAssociations(CondEntPgtos entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetCondEntPgtosByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<LojasVarejo> GetLojasVarejoByExample(LojasVarejo entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLojasVarejoByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<LojasVarejo> GetLojasVarejoByExampleNoAssociations(LojasVarejo entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLojasVarejoByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<FiliaisCompras> GetFiliaisComprasByExample(FiliaisCompras entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetFiliaisComprasByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<FiliaisCompras> GetFiliaisComprasByExampleNoAssociations(FiliaisCompras entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetFiliaisComprasByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<CadastroCliFor> GetCadastroCliForByExample(CadastroCliFor entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetCadastroCliForByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<CadastroCliFor> GetCadastroCliForByExampleNoAssociations(CadastroCliFor entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetCadastroCliForByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<ComprasProduto> GetComprasProdutoByExample(ComprasProduto entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetComprasProdutoByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<ComprasProduto> GetComprasProdutoByExampleNoAssociations(ComprasProduto entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetComprasProdutoByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<ComprasProdCancelada> GetComprasProdCanceladaByExample(ComprasProdCancelada entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetComprasProdCanceladaByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<ComprasProdCancelada> GetComprasProdCanceladaByExampleNoAssociations(ComprasProdCancelada entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetComprasProdCanceladaByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<ComprasStatus> GetComprasStatusByExample(ComprasStatus entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetComprasStatusByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<ComprasStatus> GetComprasStatusByExampleNoAssociations(ComprasStatus entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetComprasStatusByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<LojaCompra> GetLojaCompraByExample(LojaCompra entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLojaCompraByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<LojaCompraProduto> GetLojaCompraProdutoByExample(LojaCompraProduto entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLojaCompraProdutoByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<LojaCompra> GetLojaCompraByExampleNoAssociations(LojaCompra entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLojaCompraByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<LojaCompraProduto> GetLojaCompraProdutoByExampleNoAssociations(LojaCompraProduto entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLojaCompraProdutoByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<wLojaCompra> GetwLojaCompraByExample(wLojaCompra entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetwLojaCompraByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<wLojaCompraProduto> GetwLojaCompraProdutoByExample(wLojaCompraProduto entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetwLojaCompraProdutoByEntitySearch(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<wLojaCompra> GetwLojaCompraByExampleNoAssociations(wLojaCompra entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetwLojaCompraByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on an example instance
        /// </summary>
        /// <param name="entity">Example instance</param>
        /// <returns>List of entities</returns>
        [Ignore]
        public IEnumerable<wLojaCompraProduto> GetwLojaCompraProdutoByExampleNoAssociations(wLojaCompraProduto entity)
        {
            // The example record is converted to serialized criteria so it reuses the string-based
            // search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            String entitySearchJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetwLojaCompraProdutoByEntitySearchNoAssociations(entitySearchJson);
        }

        /// <summary>
        /// Returns all objects that match certain criteria
        /// Based on a serialized search
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized search</param>
        /// <returns>List of entities</returns>
        [ComprasQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        [ComprasQueryCustomAuthorization()]
        public IQueryable<Compras> GetJsonComprasByEntitySearch(String serializedEntitySearch)
        {
            // Unlike the cache-based queries, this one takes the serialized search directly from
            // the client and is declared without side effects. The two Compras authorization
            // attributes on it apply only to this entry point, not to the cache-based Compras
            // queries, which carry only the class-level authorization.
            return GetComprasByEntitySearch(serializedEntitySearch);
        }
    }
}
