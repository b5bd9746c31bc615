/*
 * Lets clients run LojaReserva and LojaReservaProduto searches by an id instead of sending the
 * search each time. AddEntitySearchId stores a serialized search definition in the web cache under
 * the Guid's string form. Each ...ById query reads that string back and passes it to the matching
 * ...ByEntitySearch method. The ...ByExample methods reach the same methods another way: they turn
 * a sample entity into a list of EntitySearch and serialize it. A Guid must be registered with
 * AddEntitySearchId before a by-id query can find it, and RemoveEntitySearchId drops it from the
 * cache.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    using Beltaro.Data;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    [EnableClientAccess()]
    [LjEtlLojaReservaDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaReservaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {

        #region "Métodos Nativos"

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid's ToString text is the cache key, so every lookup and removal below must
            // build the key the same way.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }


        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #endregion

        #region "GetLojaReserva"

        [Query(HasSideEffects = true)]
        public IQueryable<LojaReserva> GetLojaReservaByEntitySearchId(Guid entitySearchId)
        {
            // The "as" cast yields null when nothing is cached under the key or the entry is not a
            // string, and that null is passed on as the search definition.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaReservaByEntitySearch(entitySearch);

        }

        [Ignore]
        public IEnumerable<LojaReserva> GetLojaReservaByExample(LojaReserva entity)
        {
            // The query is built from the given entity's values and serialized into a string, so
            // it reaches GetLojaReservaByEntitySearch through the same string parameter as the
            // cached path.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetLojaReservaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Takes the serialized search straight from the caller and skips the cache. It is the only
        /// query here marked HasSideEffects = false and the only one carrying
        /// LojaReservaQueryCustomAuthorization.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaReservaQueryCustomAuthorization]
        public IQueryable<LojaReserva> GetJsonLojaReservaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLojaReservaByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region "GetLojaReservaProduto"

        [Query(HasSideEffects = true)]
        public IQueryable<LojaReservaProduto> GetLojaReservaProdutoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup as GetLojaReservaByEntitySearchId, including the null case, but
            // for LojaReservaProduto.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaReservaProdutoByEntitySearch(entitySearch);

        }

        [Ignore]
        public IEnumerable<LojaReservaProduto> GetLojaReservaProdutoByExample(LojaReservaProduto entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetLojaReservaProdutoByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region "GetLojaReservaByEntitySearchNoAssociations"

        /// <summary>
        /// Same cache lookup as the by-id queries above, but delegates to the NoAssociations search
        /// method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaReserva> GetLojaReservaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaReservaByEntitySearchNoAssociations(entitySearch);

        }

        [Ignore]
        public IEnumerable<LojaReserva> GetLojaReservaByExampleNoAssociations(LojaReserva entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetLojaReservaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        #region "GetLojaReservaProdutoByEntitySearchNoAssociations"

        [Query(HasSideEffects = true)]
        public IQueryable<LojaReservaProduto> GetLojaReservaProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaReservaProdutoByEntitySearchNoAssociations(entitySearch);

        }

        [Ignore]
        public IEnumerable<LojaReservaProduto> GetLojaReservaProdutoByExampleNoAssociations(LojaReservaProduto entity)
        {
            // Same entity-to-search conversion as GetLojaReservaByExample, ending in the
            // NoAssociations search for LojaReservaProduto.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetLojaReservaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
    }
}
