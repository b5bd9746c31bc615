/*
 * Stores, retrieves and removes serialized search definitions in a web cache keyed by a Guid, and
 * exposes Inventario, InventarioProduto, InventarioSetor, InventarioAjuste and
 * InventarioSaldoEstoque queries that run those definitions. A client first calls
 * AddEntitySearchId with a Guid and a definition string, then calls one of the ByEntitySearchId
 * queries with the same Guid, and can drop the entry with RemoveEntitySearchId. The ByExample
 * methods build the definition from a sample entity instead, serialize it, and pass it straight to
 * the same ByEntitySearch methods without using the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using System.Data.Objects;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        /// <summary>
        /// Invoke with HasSideEffects = true marks this operation as changing state in WCF RIA
        /// Services. It caches searchDefinition under the Guid's string form so later query calls
        /// can pass only the Guid. The value 8 is passed through to AddWebCache unchanged.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key must be built the same way as in the query methods below (Guid.ToString() in
            // its default format), or GetWebCache will not find the entry.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached definition stored by AddEntitySearchId for this Guid, using the same
        /// ToString() key.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }


        /// <summary>
        /// Query with HasSideEffects = true makes RIA Services treat this query as having side
        /// effects. The method reads the definition cached under the Guid and delegates the actual
        /// filtering to GetInventarioByEntitySearch, so both calls work on the same definition
        /// string.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Inventario> GetInventarioByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast yields null when nothing is cached under this key or the cached
            // object is not a string. In either case null is what reaches
            // GetInventarioByEntitySearch.
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioByEntitySearch(xmlEntitySearch);
        }

        /// <summary>
        /// Same cache lookup and delegation as the Inventario version, but for InventarioProduto.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<InventarioProduto> GetInventarioProdutoByEntitySearchId(Guid entitySearchId)
        {
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioProdutoByEntitySearch(xmlEntitySearch);
        }

        /// <summary>
        /// Same cache lookup and delegation, but for InventarioSetor.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<InventarioSetor> GetInventarioSetorByEntitySearchId(Guid entitySearchId)
        {
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioSetorByEntitySearch(xmlEntitySearch);
        }

        /// <summary>
        /// Same cache lookup and delegation, but for InventarioAjuste.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<InventarioAjuste> GetInventarioAjusteByEntitySearchId(Guid entitySearchId)
        {
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioAjusteByEntitySearch(xmlEntitySearch);
        }

        /// <summary>
        /// Same cache lookup and delegation, but for InventarioSaldoEstoque.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<InventarioSaldoEstoque> GetInventarioSaldoEstoqueByEntitySearchId(Guid entitySearchId)
        {
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioSaldoEstoqueByEntitySearch(xmlEntitySearch);
        }

        /// <summary>
        /// This and the next four methods repeat the cache lookup above, but delegate to the
        /// NoAssociations variants of the ByEntitySearch methods for the same five entity types.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Inventario> GetInventarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioByEntitySearchNoAssociations(xmlEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<InventarioProduto> GetInventarioProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioProdutoByEntitySearchNoAssociations(xmlEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<InventarioSetor> GetInventarioSetorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioSetorByEntitySearchNoAssociations(xmlEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<InventarioAjuste> GetInventarioAjusteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioAjusteByEntitySearchNoAssociations(xmlEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<InventarioSaldoEstoque> GetInventarioSaldoEstoqueByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string xmlEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetInventarioSaldoEstoqueByEntitySearchNoAssociations(xmlEntitySearch);
        }
        /// <summary>
        /// Ignore keeps this method out of the operations RIA Services exposes, so it can only be
        /// called from server code. It turns a sample entity into search criteria and runs them
        /// without a cache round trip.
        /// </summary>
        [Ignore]
        public IEnumerable<Inventario> GetInventarioByExample(Inventario entity)
        {
            // ReadQueryFromEntityObject derives a list of EntitySearch criteria from the sample
            // entity's values.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized to a string because GetInventarioByEntitySearch takes the
            // same string parameter that the cache-based queries pass in.
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Same sample-to-criteria flow as GetInventarioByExample, but for InventarioProduto.
        /// </summary>
        [Ignore]
        public IEnumerable<InventarioProduto> GetInventarioProdutoByExample(InventarioProduto entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioProdutoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same sample-to-criteria flow, but for InventarioSetor.
        /// </summary>
        [Ignore]
        public IEnumerable<InventarioSetor> GetInventarioSetorByExample(InventarioSetor entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioSetorByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same sample-to-criteria flow, but for InventarioAjuste.
        /// </summary>
        [Ignore]
        public IEnumerable<InventarioAjuste> GetInventarioAjusteByExample(InventarioAjuste entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioAjusteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same sample-to-criteria flow, but for InventarioSaldoEstoque.
        /// </summary>
        [Ignore]
        public IEnumerable<InventarioSaldoEstoque> GetInventarioSaldoEstoqueByExample(InventarioSaldoEstoque entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioSaldoEstoqueByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// This and the next four methods build and serialize the criteria in the same way, but
        /// call the NoAssociations variants of the ByEntitySearch methods.
        /// </summary>
        [Ignore]
        public IEnumerable<Inventario> GetInventarioByExampleNoAssociations(Inventario entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioByEntitySearchNoAssociations(serializedEntitySearch);
        }


        [Ignore]
        public IEnumerable<InventarioProduto> GetInventarioProdutoByExampleNoAssociations(InventarioProduto entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<InventarioSetor> GetInventarioSetorByExampleNoAssociations(InventarioSetor entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioSetorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<InventarioAjuste> GetInventarioAjusteByExampleNoAssociations(InventarioAjuste entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioAjusteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<InventarioSaldoEstoque> GetInventarioSaldoEstoqueByExampleNoAssociations(InventarioSaldoEstoque entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);

            return GetInventarioSaldoEstoqueByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Unlike the ById queries, the client sends the serialized definition directly, so this
        /// query needs no prior AddEntitySearchId call. It carries the two Inventario query
        /// authorization attributes and is declared with HasSideEffects = false.
        /// </summary>
        [InventarioQueryCustomAuthorization()]
        [InventarioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<Inventario> GetJsonInventarioByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetInventarioByEntitySearch, so the results match those of
            // GetInventarioByEntitySearchId when that query's cached entry holds the same string.
            return GetInventarioByEntitySearch(serializedEntitySearch);
        }



    }
}
