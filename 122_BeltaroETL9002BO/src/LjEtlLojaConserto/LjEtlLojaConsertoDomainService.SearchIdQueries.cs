/*
 * Exposes LojaConserto, LojaConsertoItem and LojaConsertoItemMotivo queries through a WCF RIA
 * domain service over the POS9522 Entity Framework context. Most queries end in the same
 * string-based EntitySearch methods. A client first stores a serialized search definition under a
 * Guid with AddEntitySearchId. It then calls a ByEntitySearchId query with that Guid, which reads
 * the string back from the web cache, and RemoveEntitySearchId drops the entry afterwards. The
 * server-side ByExample helpers build the same serialized string from a sample entity instead of
 * reading the cache, and each family has a variant with associations and one without.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// DomainService que manipula a entidade LojaConserto
    /// </summary>
    [LjEtlLojaConsertoDomainServiceCustomAuthorization()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlLojaConsertoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext
    {
        
        #region Class Native Methods

        /// <summary>
        /// Retorna a query de LojaConsertoItemMotivo [Sem associações]
        /// </summary>
        [LojaConsertoItemMotivoQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoNoAssociations() {
            // Projects each LOJA_CONSERTO_ITEM_MOTIVO row into a new LojaConsertoItemMotivo and
            // copies only scalar columns, so no related entities are loaded. The query stays
            // deferred until the caller enumerates it.
            return from entity0 in this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO
                   select new LojaConsertoItemMotivo
                              {
                                  // Only these six columns are copied, so any other property of
                                  // LojaConsertoItemMotivo keeps its default value in the result.
                                  ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
                                  CodigoFilial = entity0.CODIGO_FILIAL,
                                  CodMotivoConserto = entity0.COD_MOTIVO_CONSERTO,
                                  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                  ItemConserto = entity0.ITEM_CONSERTO,
                                  Protocolo = entity0.PROTOCOLO
                              };
        }

        #region Add / Remove entitySearchId
        /// <summary>
        /// HasSideEffects=true makes the client send this call as a POST, since it writes to the
        /// cache.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // The cache key is the string form of the Guid, so the ByEntitySearchId queries and
            // RemoveEntitySearchId find this entry only when called with the same Guid. The third
            // argument is passed unchanged to WebCacheHelper.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // Uses the same Guid-to-string key as AddEntitySearchId, so call it only after every
            // query that still needs the stored definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        #endregion

        #region Métodos com Cache
        /// <summary>
        /// These cache-backed queries are marked with side effects, so the client sends them as
        /// POST rather than GET.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaConserto> GetLojaConsertoByEntitySearchId(System.Guid entitySearchId)
        {
            // The as cast yields null when the cached object is null or is not a string, and that
            // null is passed on unchanged to the search method.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaConsertoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Does the same cache lookup as above but feeds the LojaConsertoItem search. The
        /// ByEntitySearchId methods differ only in which search method they call.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaConsertoItem> GetLojaConsertoItemByEntitySearchId(System.Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaConsertoItemByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByEntitySearchId(System.Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaConsertoItemMotivoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// The NoAssociations variants read the same cached definition but delegate to the search
        /// methods without associations, so one stored Guid can drive both result shapes.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaConserto> GetLojaConsertoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<LojaConsertoItem> GetLojaConsertoItemByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaConsertoItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaConsertoItemMotivoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region    GetByExample   COM ASSOCIAÇÕES
        /// <summary>
        /// Ignore keeps these helpers out of the client-visible domain operations, so only server
        /// code can call them.
        /// </summary>
        [Ignore()]
        public IEnumerable<LojaConserto> GetLojaConsertoByExample(LojaConserto entity)
        {
            // ReadQueryFromEntityObject turns the sample entity into a list of EntitySearch
            // criteria.
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the criteria to a string lets the example path reuse the same search
            // method that the cached path feeds, so both paths filter the same way.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaConsertoByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaConsertoItem> GetLojaConsertoItemByExample(LojaConsertoItem entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaConsertoItemByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByExample(LojaConsertoItemMotivo entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaConsertoItemMotivoByEntitySearch(serializedEntitySearch);
        }
        #endregion

        #region    GetByExample   SEM ASSOCIAÇÕES
        /// <summary>
        /// Uses the same example-to-string conversion but routes it to the search methods without
        /// associations.
        /// </summary>
        [Ignore()]
        public IEnumerable<LojaConserto> GetLojaConsertoByExampleNoAssociations(LojaConserto entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaConsertoItem> GetLojaConsertoItemByExampleNoAssociations(LojaConsertoItem entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaConsertoItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivoByExampleNoAssociations(LojaConsertoItemMotivo entity)
        {
            List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return this.GetLojaConsertoItemMotivoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        /// <summary>
        /// Retorna todas as entidades LjEtlLojaConserto referente a pesquisa realizada no cliente
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaConsertoQueryCustomAuthorization()]
        public IQueryable<LojaConserto> GetJsonLojaConsertoByEntitySearch(string serializedEntitySearch)
        {
            // With HasSideEffects=false this query can be sent as a GET, and it takes the
            // serialized definition directly rather than a cached Guid. It returns exactly what
            // GetLojaConsertoByEntitySearch returns.
            return this.GetLojaConsertoByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}
