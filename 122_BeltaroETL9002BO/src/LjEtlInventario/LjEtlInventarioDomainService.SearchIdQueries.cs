/*
 * Lets a client search Inventario and the four Etl inventory entity types without resending the
 * search definition with every query. The client first stores a definition string in a web cache
 * under a Guid it chooses, and later queries send only that Guid. Each ById query reads the cached
 * string back and passes it to the matching ByEntitySearch or ByEntitySearchNoAssociations method,
 * so every route filters in one place. The ByExample methods build a serialized definition on the
 * server from a sample entity and join that same path. The expected order is AddEntitySearchId,
 * then any number of ById queries with the same Guid, then RemoveEntitySearchId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    /// <summary>
    /// Domain Service que expõe os mapeamentos das entidades geradas do EDM para as telas
    /// Usa o POS9522.EDM
    /// </summary>
    [EnableClientAccess]
    [LjEtlInventarioDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Must run before any ById query that uses the same Guid, because those queries only read
        /// the cache and never receive the definition themselves.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is entitySearchId.ToString(), the same conversion every reader below uses,
            // so writers and readers agree on the key; 8 is passed through unchanged as
            // AddWebCache's third argument.
            WebCacheHelper.AddWebCache(
                entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Discards the stored definition once the client has finished its ById queries; a ById
        /// query sent after this with the same Guid no longer finds the stored definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same ToString() key form as AddEntitySearchId, so it targets exactly the
            // entry that call created.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services clients send this query by POST rather than
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Inventario> GetInventarioByEntitySearchId(Guid entitySearchId)
        {
            // The 'as' cast never throws. If GetWebCache returns null or a non-string value,
            // searchDefinition is null, and that null is passed on unchanged to the search method.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Returns the search method's query as-is, so any further query options the client
            // sends are applied to that query.
            return GetInventarioByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same cache lookup as GetInventarioByEntitySearchId, routed to the Etl01InventarioProduto
        /// search; the Etl02, Etl03 and Etl04 queries below follow the same pattern.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Etl01InventarioProduto> GetEtl01InventarioProdutoByEntitySearchId(Guid entitySearchId)
        {
            // One stored definition can serve several entity types, because the Guid alone selects
            // the string and the method name selects the search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEtl01InventarioProdutoByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Etl02InventarioSetor> GetEtl02InventarioSetorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEtl02InventarioSetorByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Etl03InventarioAjuste> GetEtl03InventarioAjusteByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEtl03InventarioAjusteByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Etl04InventarioSaldoEstoque> GetEtl04InventarioSaldoEstoqueByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEtl04InventarioSaldoEstoqueByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// The NoAssociations queries read the same cache entry but call the ...NoAssociations
        /// counterpart of each search method. The same Guid can therefore feed either variant.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Inventario> GetInventarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null or non-string cache value becomes null here, just as in the queries above.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetInventarioByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Etl01InventarioProduto> GetEtl01InventarioProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEtl01InventarioProdutoByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Etl02InventarioSetor> GetEtl02InventarioSetorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEtl02InventarioSetorByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Etl03InventarioAjuste> GetEtl03InventarioAjusteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEtl03InventarioAjusteByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<Etl04InventarioSaldoEstoque> GetEtl04InventarioSaldoEstoqueByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEtl04InventarioSaldoEstoqueByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// [Ignore] keeps this method out of the operations RIA Services exposes to clients, so
        /// only server code can call it.
        /// </summary>
        [Ignore]
        public IEnumerable<Inventario> GetInventarioByExample(Inventario entity)
        {       
            // ReadQueryFromEntityObject turns the sample entity into a list of EntitySearch
            // criteria; the entity is passed as object, so one helper serves all five entity
            // types.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            // Serializing the criteria to a string lets this path reuse the string-based search
            // method, which is the same one the ById queries call.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            // The result is typed as IEnumerable, so any LINQ operators a caller adds afterwards
            // run in memory rather than being composed into the query.
            return GetInventarioByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same example-to-string conversion as GetInventarioByExample, targeting the
        /// Etl01InventarioProduto search.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl01InventarioProduto> GetEtl01InventarioProdutoByExample(Etl01InventarioProduto entity)
        {       
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetEtl01InventarioProdutoByEntitySearch(searchDefinition);
        }

        [Ignore]
        public IEnumerable<Etl02InventarioSetor> GetEtl02InventarioSetorByExample(Etl02InventarioSetor entity)
        {       
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetEtl02InventarioSetorByEntitySearch(searchDefinition);
        }

        [Ignore]
        public IEnumerable<Etl03InventarioAjuste> GetEtl03InventarioAjusteByExample(Etl03InventarioAjuste entity)
        {       
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetEtl03InventarioAjusteByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// The final ByExample method in this set of five; each one differs only in entity type and
        /// target search method.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl04InventarioSaldoEstoque> GetEtl04InventarioSaldoEstoqueByExample(Etl04InventarioSaldoEstoque entity)
        {       
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetEtl04InventarioSaldoEstoqueByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// NoAssociations example methods build the definition the same way but call the
        /// ...ByEntitySearchNoAssociations counterpart.
        /// </summary>
        [Ignore]
        public IEnumerable<Inventario> GetInventarioByExampleNoAssociations(Inventario entity)
        {       
            // Reads the criteria from the sample entity exactly as the associated variant does, so
            // the two variants differ only in the search method they call.
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetInventarioByEntitySearchNoAssociations(searchDefinition);
        }

        [Ignore]
        public IEnumerable<Etl01InventarioProduto> GetEtl01InventarioProdutoByExampleNoAssociations(Etl01InventarioProduto entity)
        {       
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetEtl01InventarioProdutoByEntitySearchNoAssociations(searchDefinition);
        }

        [Ignore]
        public IEnumerable<Etl02InventarioSetor> GetEtl02InventarioSetorByExampleNoAssociations(Etl02InventarioSetor entity)
        {       
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetEtl02InventarioSetorByEntitySearchNoAssociations(searchDefinition);
        }

        [Ignore]
        public IEnumerable<Etl03InventarioAjuste> GetEtl03InventarioAjusteByExampleNoAssociations(Etl03InventarioAjuste entity)
        {       
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetEtl03InventarioAjusteByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Last NoAssociations example method; it serializes the criteria the same way before
        /// delegating.
        /// </summary>
        [Ignore]
        public IEnumerable<Etl04InventarioSaldoEstoque> GetEtl04InventarioSaldoEstoqueByExampleNoAssociations(Etl04InventarioSaldoEstoque entity)
        {       
            List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject((object)entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            return GetEtl04InventarioSaldoEstoqueByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Unlike the ById queries, the client sends the serialized definition itself, so no cache
        /// entry is involved. HasSideEffects = false lets the request go by GET, and
        /// InventarioQueryCustomAuthorization applies to this operation on top of the class-level
        /// authorization attribute.
        /// </summary>
        [InventarioQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Inventario> GetJsonInventarioByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to the same search that GetInventarioByEntitySearchId uses, so both routes
            // return the same filter for the same definition string.
            return GetInventarioByEntitySearch(serializedEntitySearch);
        }
    }
}
