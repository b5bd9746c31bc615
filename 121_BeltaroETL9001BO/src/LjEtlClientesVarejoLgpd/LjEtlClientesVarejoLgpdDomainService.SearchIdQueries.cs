/*
 * Lets clients look up WEtlLgpdClientesVarejo and ClientesVarejo records from a serialized search
 * definition, either one parked in the web cache under a GUID or one built from an example entity.
 * A client first calls AddEntitySearchId to store the definition, then calls one of the ById
 * queries with the same GUID, and can call RemoveEntitySearchId to drop it. Both paths end in the
 * ByEntitySearch or ByEntitySearchNoAssociations methods of this partial class, which receive the
 * serialized string.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;


    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoLgpdDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlClientesVarejoLgpdDomainServiceCustomAuthorization]
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {

        /// <summary>
        /// Stores the search definition text in the web cache, keyed by the GUID's string form, so
        /// that later ById queries can read it back with the same key.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached definition for this GUID, so ById queries made afterwards no longer
        /// find it under that key.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId) {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<WEtlLgpdClientesVarejo> GetWEtlLgpdClientesVarejoByEntitySearchId(System.Guid entitySearchId) {
            // The `as string` cast gives null when the cache has no entry for the key or holds a
            // non-string value, and that null goes on to the search method unchanged.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWEtlLgpdClientesVarejoByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<WEtlLgpdClientesVarejo> GetWEtlLgpdClientesVarejoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            // Same cache lookup as the query above, but it hands off to the NoAssociations variant
            // of the search.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWEtlLgpdClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchId(System.Guid entitySearchId) {
            // Same cache-then-search path, applied to ClientesVarejo.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetClientesVarejoByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            // Same cache-then-search path for ClientesVarejo, using the NoAssociations variant.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// [Ignore] keeps this method off the client-facing service surface, so only server-side
        /// code can call it.
        /// </summary>
        [Ignore()]
        public IEnumerable<WEtlLgpdClientesVarejo> GetWEtlLgpdClientesVarejoByExample(WEtlLgpdClientesVarejo entity) {
            // Builds the search criteria from the example entity's values, and the next line
            // serializes them into the same string form the ById queries read from the cache.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetWEtlLgpdClientesVarejoByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<WEtlLgpdClientesVarejo> GetWEtlLgpdClientesVarejoByExampleNoAssociations(WEtlLgpdClientesVarejo entity) {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetWEtlLgpdClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<ClientesVarejo> GetClientesVarejoByExample(ClientesVarejo entity) {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetClientesVarejoByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<ClientesVarejo> GetClientesVarejoByExampleNoAssociations(ClientesVarejo entity) {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        // Métodos personalizados.

        [Query(HasSideEffects = false)]
        [WEtlLgpdClientesVarejoQueryCustomAuthorization]
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto]
        public IQueryable<WEtlLgpdClientesVarejo> GetJsonWEtlLgpdClientesVarejoByEntitySearch(string serializedEntitySearch) {
            // Passes the client's serialized search straight to the existing search method, so
            // this entry point differs from it only in the query and authorization attributes
            // above.
            return this.GetWEtlLgpdClientesVarejoByEntitySearch(serializedEntitySearch);
        }
    }
}
