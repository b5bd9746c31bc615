/*
 * Query-by-example helpers for the monitor domain service. Each ByExample method takes an entity
 * instance as a template and turns it into a list of EntitySearch criteria. It serializes that
 * list to a string and passes it to the matching ByEntitySearch or ByEntitySearchNoAssociations
 * method of this partial class. The template path and the string-based searches therefore share
 * one query path. The last method exposes the LjEtlMonitor string search as a read-only query
 * guarded by two custom authorization attributes.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9003.BO.Monitor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;


    // Contexto de acesso a dados: representa os dados utilizados pela aplicação.
    public partial class MonitorDomainService : LinqToEntitiesDomainService<global::SolsaDex.EDM.ETL>, global::Beltaro.Data.IDataServiceContext
    {
    #region Pesquisa genérica
            
        /// <summary>
        /// IgnoreAttribute keeps this method out of the domain operations that RIA Services exposes
        /// to clients, so these template-entity overloads can be called only from server code; the
        /// same holds for every ByExample method here.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<global::Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> GetLjEtlEstatisticaByExample(global::Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica entity)
        {
            // ReadQueryFromEntityObject derives the criteria from the template entity; how unset
            // properties or a null entity are handled is decided inside that call, not in this
            // method.
            List<EntitySearch> queryList = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the criteria to a string is needed because the search methods accept
            // only the serialized form; the example path must produce exactly what
            // SerializationManager writes for List<EntitySearch>.
            String serializedEntitySearch = global::Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            // The result is returned as produced by the string-based search, with no extra
            // filtering or ordering added here.
            return GetLjEtlEstatisticaByEntitySearch(serializedEntitySearch);
        }
            
        /// <summary>
        /// The template is read and serialized exactly as above; only the target search differs,
        /// since this routes to the NoAssociations variant.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<global::Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica> GetLjEtlEstatisticaByExampleNoAssociations(global::Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica entity)
        {
            List<EntitySearch> queryList = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = global::Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetLjEtlEstatisticaByEntitySearchNoAssociations(serializedEntitySearch);
        }
            
        /// <summary>
        /// Filtro, Monitor and MonitorDetalhes repeat the same convert, serialize and delegate
        /// steps, so any change to how criteria are built must be copied into each method.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<global::Beltaro.ETL9003.BO.Monitor.Filtro> GetFiltroByExample(global::Beltaro.ETL9003.BO.Monitor.Filtro entity)
        {
            List<EntitySearch> queryList = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = global::Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetFiltroByEntitySearch(serializedEntitySearch);
        }
            
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<global::Beltaro.ETL9003.BO.Monitor.Monitor> GetMonitorByExample(global::Beltaro.ETL9003.BO.Monitor.Monitor entity)
        {
            List<EntitySearch> queryList = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = global::Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetMonitorByEntitySearch(serializedEntitySearch);
        }
            
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<global::Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> GetMonitorDetalhesByExample(global::Beltaro.ETL9003.BO.Monitor.MonitorDetalhes entity)
        {
            List<EntitySearch> queryList = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = global::Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetMonitorDetalhesByEntitySearch(serializedEntitySearch);
        }
            
        /// <summary>
        /// The NoAssociations counterparts for Filtro, Monitor and MonitorDetalhes mirror the
        /// methods above and differ only in the search they delegate to.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<global::Beltaro.ETL9003.BO.Monitor.Filtro> GetFiltroByExampleNoAssociations(global::Beltaro.ETL9003.BO.Monitor.Filtro entity)
        {
            List<EntitySearch> queryList = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = global::Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }
            
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<global::Beltaro.ETL9003.BO.Monitor.Monitor> GetMonitorByExampleNoAssociations(global::Beltaro.ETL9003.BO.Monitor.Monitor entity)
        {
            List<EntitySearch> queryList = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = global::Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetMonitorByEntitySearchNoAssociations(serializedEntitySearch);
        }
            
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<global::Beltaro.ETL9003.BO.Monitor.MonitorDetalhes> GetMonitorDetalhesByExampleNoAssociations(global::Beltaro.ETL9003.BO.Monitor.MonitorDetalhes entity)
        {
            List<EntitySearch> queryList = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = global::Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetMonitorDetalhesByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// HasSideEffects = false marks this as a read-only query, which lets RIA Services clients
        /// issue it over HTTP GET; both custom authorization attributes apply before the body runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlMonitorQueryCustomAuthorization]
        [LjEtlMonitorQueryCustomAuthorizationAuto]
        public global::System.Linq.IQueryable<global::Beltaro.ETL9003.BO.Monitor.LjEtlMonitor> GetJsonLjEtlMonitorByEntitySearch(String serializedEntitySearch)
        {
            // The serialized criteria are passed through unchanged, so the caller receives the
            // IQueryable built by GetLjEtlMonitorByEntitySearch and any further composition
            // applies to that query.
            return GetLjEtlMonitorByEntitySearch(serializedEntitySearch);
        }

    #endregion

    }
}

#pragma warning restore 1591
