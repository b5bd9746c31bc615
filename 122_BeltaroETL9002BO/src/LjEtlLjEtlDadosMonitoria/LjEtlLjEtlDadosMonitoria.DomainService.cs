#region Assinaturas de classes parciais que devem ser criadas manualmente

//LjEtlLjEtlDadosMonitoriaDomainService.cs

#endregion

#region Atributos

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.POS9502.EDM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    // Implements application logic using the POS9502 context.
    public partial class LjEtlLjEtlDadosMonitoriaDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Stores serialized search definitions in a web cache under a GUID key, then lets queries
        /// fetch a definition by that GUID and pass it to the search methods, with or without
        /// associations. AddEntitySearchId must run before the ById queries for the same GUID.
        /// Example-based lookups skip the cache and turn an entity's values into the same
        /// serialized criteria string. The JSON query also skips the cache and takes that string
        /// straight from the caller.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The GUID's string form is the one cache key shared by the add, remove and query
            // methods.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlDadosMonitoria> GetLjEtlDadosMonitoriaByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null rather than throwing when the cached value is not a string,
            // and that null is passed on to the search.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjEtlDadosMonitoriaByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlDadosMonitoria> GetLjEtlDadosMonitoriaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same cache lookup as above, but the result goes to the variant that loads no
            // associations.
            return this.GetLjEtlDadosMonitoriaByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Ignore keeps this method out of the operations that clients can call.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlDadosMonitoria> GetLjEtlDadosMonitoriaByExample(LjEtlDadosMonitoria entity)
        {
            // The example entity is read into EntitySearch criteria, which are then serialized to
            // the string form that the ById queries read from the cache.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjEtlDadosMonitoriaByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LjEtlDadosMonitoria> GetLjEtlDadosMonitoriaByExampleNoAssociations(LjEtlDadosMonitoria entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLjEtlDadosMonitoriaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Callers must pass both authorization attributes, and the definition comes straight from
        /// them rather than from the cache.
        /// </summary>
        [LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
        [LjEtlDadosMonitoriaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlDadosMonitoria> GetJsonLjEtlDadosMonitoriaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjEtlDadosMonitoriaByEntitySearch(serializedEntitySearch);
        }
    }
}
#endregion
