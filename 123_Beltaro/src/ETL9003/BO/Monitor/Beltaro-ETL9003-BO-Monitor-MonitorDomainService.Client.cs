/*
 * Client-side proxy for a remote domain service: it hands out query objects for the service's read
 * operations and exposes the local entity caches that loaded results fill. The constructors chain
 * from a default relative address, to an explicit Uri, down to a DomainClient that the base
 * DomainContext keeps for every later request. Each query method first runs ValidateMethod under
 * its own client name with a parameter dictionary, then calls CreateQuery with the server
 * operation name, the same dictionary, a side-effect flag and a composability flag. Nothing is
 * sent until a caller passes the returned query to Load; the loaded entities then go into the
 * container's EntitySet for their type.
 */
namespace Beltaro.ETL9003.BO.Monitor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using Beltaro.Tools;

    [DomainIdentifier("ProcessorOverviewMonitorDomainService")]
    public sealed partial class MonitorDomainContext : DomainContext
    {
        #region Private Fields

        private IBusinessContextControl _businessContextControl;
        /// <summary>
        /// Static, so whatever is stored here is shared by every MonitorDomainContext instance
        /// rather than kept per context.
        /// </summary>
        private static Action<InvokeOperation> _propertyChangedHandler0;

        #endregion

        #region Construtors

        /// <summary>
        /// Used when no address is given; the relative Uri is resolved against the hosting
        /// application's base address, so the .svc endpoint must sit beside it. It delegates to the
        /// Uri constructor, which delegates to the DomainClient constructor, so OnCreated runs once
        /// whichever constructor the caller picks.
        /// </summary>
        public MonitorDomainContext() : 
                this(new WebDomainClient<IMonitorDomainServiceContract>(new Uri("Beltaro-ETL9003-BO-Monitor-MonitorDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Points the same contract at another endpoint, such as an absolute address. The generic
        /// argument IMonitorDomainServiceContract fixes which operations the WebDomainClient can
        /// call.
        /// </summary>
        public MonitorDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IMonitorDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Innermost constructor. base(domainClient) stores the client that every Load and
        /// SubmitChanges on this context goes through, so handing in a different DomainClient
        /// redirects all traffic at once.
        /// </summary>
        public MonitorDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // Called last, after the base constructor has attached the client, so whatever runs
            // here sees a fully constructed context.
            this.OnCreated();
        }

        #endregion

        #region EntitySet Properties

        /// <summary>
        /// The set is looked up by type in the base EntityContainer on each access, so repeated
        /// reads return the same cache rather than a new collection. GetEntitySet throws if the
        /// container holds no set for Filtro.
        /// </summary>
        public EntitySet<Filtro> Filtros
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Filtro>();
            }
        }

        /// <summary>
        /// Entities from any LjEtlArquivo-typed query, the POST forms and the Json GET forms alike,
        /// end up in this one set. Entities with equal keys are merged into a single instance
        /// according to the Load's merge option.
        /// </summary>
        public EntitySet<LjEtlArquivo> LjEtlArquivos
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LjEtlArquivo>();
            }
        }

        /// <summary>
        /// Cache filled by the LjEtlEstatistica queries below. Read it after the LoadOperation
        /// completes, because loads are asynchronous.
        /// </summary>
        public EntitySet<LjEtlEstatistica> LjEtlEstatisticas
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LjEtlEstatistica>();
            }
        }

        /// <summary>
        /// Cache for LjEtlMonitor results from both the POST and the GET query families.
        /// </summary>
        public EntitySet<LjEtlMonitor> LjEtlMonitors
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LjEtlMonitor>();
            }
        }

        /// <summary>
        /// Filled by the three LookUpLojasVarejo queries; the all-rows and by-property variants
        /// share this set.
        /// </summary>
        public EntitySet<LookUpLojasVarejo> LookUpLojasVarejos
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpLojasVarejo>();
            }
        }

        #endregion

        #region Invocation Methods

        /// <summary>
        /// Pattern used by every parameterless query. ValidateMethod receives the client method
        /// name with its Query suffix, and CreateQuery receives the server operation name without
        /// it; each string must match its counterpart exactly. hasSideEffects true makes the
        /// request go as HTTP POST. isComposable true lets callers append Where, OrderBy, Skip or
        /// Take before loading, and those operators are serialized into the request.
        /// </summary>
        public EntityQuery<Filtro> ClearFiltroQuery()
        {
            this.ValidateMethod("ClearFiltroQuery", null);
            return base.CreateQuery<Filtro>("ClearFiltro", null, true, true);
        }

        /// <summary>
        /// The Json-named queries pass hasSideEffects false, so they go as HTTP GET. This calls a
        /// different server operation than ClearFiltroQuery, though both return Filtro.
        /// </summary>
        public EntityQuery<Filtro> ClearJsonFiltroQuery()
        {
            this.ValidateMethod("ClearJsonFiltroQuery", null);
            return base.CreateQuery<Filtro>("ClearJsonFiltro", null, false, true);
        }

        /// <summary>
        /// Same GET form as ClearJsonFiltroQuery but typed LjEtlArquivo, so loading it fills
        /// LjEtlArquivos.
        /// </summary>
        public EntityQuery<LjEtlArquivo> ClearJsonLjEtlArquivoQuery()
        {
            this.ValidateMethod("ClearJsonLjEtlArquivoQuery", null);
            return base.CreateQuery<LjEtlArquivo>("ClearJsonLjEtlArquivo", null, false, true);
        }

        /// <summary>
        /// GET query whose results load into LjEtlEstatisticas.
        /// </summary>
        public EntityQuery<LjEtlEstatistica> ClearJsonLjEtlEstatisticaQuery()
        {
            this.ValidateMethod("ClearJsonLjEtlEstatisticaQuery", null);
            return base.CreateQuery<LjEtlEstatistica>("ClearJsonLjEtlEstatistica", null, false, true);
        }

        /// <summary>
        /// GET query whose results load into LjEtlMonitors.
        /// </summary>
        public EntityQuery<LjEtlMonitor> ClearJsonLjEtlMonitorQuery()
        {
            this.ValidateMethod("ClearJsonLjEtlMonitorQuery", null);
            return base.CreateQuery<LjEtlMonitor>("ClearJsonLjEtlMonitor", null, false, true);
        }

        /// <summary>
        /// No EntitySet property above is typed LjEtlMonitorDetalhes. Callers reach its loaded
        /// results through the LoadOperation's Entities.
        /// </summary>
        public EntityQuery<LjEtlMonitorDetalhes> ClearJsonLjEtlMonitorDetalhesQuery()
        {
            this.ValidateMethod("ClearJsonLjEtlMonitorDetalhesQuery", null);
            return base.CreateQuery<LjEtlMonitorDetalhes>("ClearJsonLjEtlMonitorDetalhes", null, false, true);
        }

        /// <summary>
        /// LjEtlProcesso likewise has no set property here. Results come back through the
        /// LoadOperation.
        /// </summary>
        public EntityQuery<LjEtlProcesso> ClearJsonLjEtlProcessoQuery()
        {
            this.ValidateMethod("ClearJsonLjEtlProcessoQuery", null);
            return base.CreateQuery<LjEtlProcesso>("ClearJsonLjEtlProcesso", null, false, true);
        }

        public EntityQuery<Monitor> ClearJsonMonitorQuery()
        {
            this.ValidateMethod("ClearJsonMonitorQuery", null);
            return base.CreateQuery<Monitor>("ClearJsonMonitor", null, false, true);
        }

        public EntityQuery<MonitorDetalhes> ClearJsonMonitorDetalhesQuery()
        {
            this.ValidateMethod("ClearJsonMonitorDetalhesQuery", null);
            return base.CreateQuery<MonitorDetalhes>("ClearJsonMonitorDetalhes", null, false, true);
        }

        /// <summary>
        /// POST counterpart of ClearJsonLjEtlArquivoQuery: same result type, a different server
        /// operation name and a true side-effect flag.
        /// </summary>
        public EntityQuery<LjEtlArquivo> ClearLjEtlArquivoQuery()
        {
            this.ValidateMethod("ClearLjEtlArquivoQuery", null);
            return base.CreateQuery<LjEtlArquivo>("ClearLjEtlArquivo", null, true, true);
        }

        public EntityQuery<LjEtlEstatistica> ClearLjEtlEstatisticaQuery()
        {
            this.ValidateMethod("ClearLjEtlEstatisticaQuery", null);
            return base.CreateQuery<LjEtlEstatistica>("ClearLjEtlEstatistica", null, true, true);
        }

        /// <summary>
        /// POST counterpart of ClearJsonLjEtlMonitorQuery.
        /// </summary>
        public EntityQuery<LjEtlMonitor> ClearLjEtlMonitorQuery()
        {
            this.ValidateMethod("ClearLjEtlMonitorQuery", null);
            return base.CreateQuery<LjEtlMonitor>("ClearLjEtlMonitor", null, true, true);
        }

        public EntityQuery<LjEtlMonitorDetalhes> ClearLjEtlMonitorDetalhesQuery()
        {
            this.ValidateMethod("ClearLjEtlMonitorDetalhesQuery", null);
            return base.CreateQuery<LjEtlMonitorDetalhes>("ClearLjEtlMonitorDetalhes", null, true, true);
        }

        public EntityQuery<LjEtlProcesso> ClearLjEtlProcessoQuery()
        {
            this.ValidateMethod("ClearLjEtlProcessoQuery", null);
            return base.CreateQuery<LjEtlProcesso>("ClearLjEtlProcesso", null, true, true);
        }

        /// <summary>
        /// Monitor is a type declared in this same namespace, not the namespace segment of the same
        /// name.
        /// </summary>
        public EntityQuery<Monitor> ClearMonitorQuery()
        {
            this.ValidateMethod("ClearMonitorQuery", null);
            return base.CreateQuery<Monitor>("ClearMonitor", null, true, true);
        }

        public EntityQuery<MonitorDetalhes> ClearMonitorDetalhesQuery()
        {
            this.ValidateMethod("ClearMonitorDetalhesQuery", null);
            return base.CreateQuery<MonitorDetalhes>("ClearMonitorDetalhes", null, true, true);
        }

        /// <summary>
        /// GET form of the all-rows LookUpLojasVarejo query. It takes no filter parameter, so any
        /// narrowing has to be composed onto the returned query.
        /// </summary>
        public EntityQuery<LookUpLojasVarejo> GetAllJsonLookUpLojasVarejoQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpLojasVarejoQuery", null);
            return base.CreateQuery<LookUpLojasVarejo>("GetAllJsonLookUpLojasVarejo", null, false, true);
        }

        /// <summary>
        /// POST form of the same all-rows read. Both forms fill LookUpLojasVarejos.
        /// </summary>
        public EntityQuery<LookUpLojasVarejo> GetAllLookUpLojasVarejoQuery()
        {
            this.ValidateMethod("GetAllLookUpLojasVarejoQuery", null);
            return base.CreateQuery<LookUpLojasVarejo>("GetAllLookUpLojasVarejo", null, true, true);
        }

        public EntityQuery<Filtro> GetFiltroQuery()
        {
            this.ValidateMethod("GetFiltroQuery", null);
            return base.CreateQuery<Filtro>("GetFiltro", null, true, true);
        }

        /// <summary>
        /// RIA Services binds parameters by name, so the dictionary key must equal the server
        /// method's parameter name. ValidateMethod checks the values against validation attributes
        /// declared for this method's parameters and throws a ValidationException before any query
        /// exists. Example: GetFiltroByEntitySearchQuery(s) builds {serializedEntitySearch: s},
        /// validates it under "GetFiltroByEntitySearchQuery", then returns a POST query for
        /// "GetFiltroByEntitySearch". A null s is added as is; only validation can turn it away.
        /// </summary>
        public EntityQuery<Filtro> GetFiltroByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetFiltroByEntitySearchQuery", parameters);
            return base.CreateQuery<Filtro>("GetFiltroByEntitySearch", parameters, true, true);
        }

        /// <summary>
        /// Guid is a value type, so the dictionary holds a boxed copy and the argument can never be
        /// null. Guid.Empty is passed on like any other value.
        /// </summary>
        public EntityQuery<Filtro> GetFiltroByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetFiltroByEntitySearchIdQuery", parameters);
            return base.CreateQuery<Filtro>("GetFiltroByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Same parameter and POST form as GetFiltroByEntitySearchIdQuery. Only the server
        /// operation name differs, so the server alone decides what related data comes back.
        /// </summary>
        public EntityQuery<Filtro> GetFiltroByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetFiltroByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<Filtro>("GetFiltroByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// String-parameter POST variant. The search text travels in the request body rather than
        /// the URL.
        /// </summary>
        public EntityQuery<Filtro> GetFiltroByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetFiltroByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<Filtro>("GetFiltroByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Parameterless POST query for Filtro under a separate server operation name.
        /// </summary>
        public EntityQuery<Filtro> GetFiltroNoAssociationsQuery()
        {
            this.ValidateMethod("GetFiltroNoAssociationsQuery", null);
            return base.CreateQuery<Filtro>("GetFiltroNoAssociations", null, true, true);
        }

        /// <summary>
        /// GET form of GetFiltroQuery. Because hasSideEffects is false, composed query operators
        /// and any parameters are encoded into the request URL.
        /// </summary>
        public EntityQuery<Filtro> GetJsonFiltroQuery()
        {
            this.ValidateMethod("GetJsonFiltroQuery", null);
            return base.CreateQuery<Filtro>("GetJsonFiltro", null, false, true);
        }

        /// <summary>
        /// In GET form the serialized search is placed in the URL's query string, so its length
        /// adds directly to the request URI.
        /// </summary>
        public EntityQuery<Filtro> GetJsonFiltroByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonFiltroByEntitySearchQuery", parameters);
            return base.CreateQuery<Filtro>("GetJsonFiltroByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// GET variant combining the search string with the NoAssociations server operation.
        /// </summary>
        public EntityQuery<Filtro> GetJsonFiltroByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonFiltroByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<Filtro>("GetJsonFiltroByEntitySearchNoAssociations", parameters, false, true);
        }

        public EntityQuery<Filtro> GetJsonFiltroNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonFiltroNoAssociationsQuery", null);
            return base.CreateQuery<Filtro>("GetJsonFiltroNoAssociations", null, false, true);
        }

        /// <summary>
        /// GET query filling LjEtlArquivos without parameters. Filtering has to be composed by the
        /// caller.
        /// </summary>
        public EntityQuery<LjEtlArquivo> GetJsonLjEtlArquivoQuery()
        {
            this.ValidateMethod("GetJsonLjEtlArquivoQuery", null);
            return base.CreateQuery<LjEtlArquivo>("GetJsonLjEtlArquivo", null, false, true);
        }

        /// <summary>
        /// Same dictionary-and-validate steps as GetFiltroByEntitySearchQuery, sent as GET to
        /// GetJsonLjEtlArquivoByEntitySearch.
        /// </summary>
        public EntityQuery<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlArquivoByEntitySearchQuery", parameters);
            return base.CreateQuery<LjEtlArquivo>("GetJsonLjEtlArquivoByEntitySearch", parameters, false, true);
        }

        public EntityQuery<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlArquivoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<LjEtlArquivo>("GetJsonLjEtlArquivoByEntitySearchNoAssociations", parameters, false, true);
        }

        public EntityQuery<LjEtlArquivo> GetJsonLjEtlArquivoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonLjEtlArquivoNoAssociationsQuery", null);
            return base.CreateQuery<LjEtlArquivo>("GetJsonLjEtlArquivoNoAssociations", null, false, true);
        }

        /// <summary>
        /// Start of the LjEtlEstatistica GET family: plain, by search, by search without
        /// associations, and plain without associations.
        /// </summary>
        public EntityQuery<LjEtlEstatistica> GetJsonLjEtlEstatisticaQuery()
        {
            this.ValidateMethod("GetJsonLjEtlEstatisticaQuery", null);
            return base.CreateQuery<LjEtlEstatistica>("GetJsonLjEtlEstatistica", null, false, true);
        }

        /// <summary>
        /// The serialized search string is passed on unparsed; whatever format it has, the server
        /// side interprets it.
        /// </summary>
        public EntityQuery<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlEstatisticaByEntitySearchQuery", parameters);
            return base.CreateQuery<LjEtlEstatistica>("GetJsonLjEtlEstatisticaByEntitySearch", parameters, false, true);
        }

        public EntityQuery<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlEstatisticaByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<LjEtlEstatistica>("GetJsonLjEtlEstatisticaByEntitySearchNoAssociations", parameters, false, true);
        }

        public EntityQuery<LjEtlEstatistica> GetJsonLjEtlEstatisticaNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonLjEtlEstatisticaNoAssociationsQuery", null);
            return base.CreateQuery<LjEtlEstatistica>("GetJsonLjEtlEstatisticaNoAssociations", null, false, true);
        }

        /// <summary>
        /// Start of the LjEtlMonitor GET family. Its NoAssociations parameterless variant comes
        /// after the LjEtlMonitorDetalhes methods rather than next to them.
        /// </summary>
        public EntityQuery<LjEtlMonitor> GetJsonLjEtlMonitorQuery()
        {
            this.ValidateMethod("GetJsonLjEtlMonitorQuery", null);
            return base.CreateQuery<LjEtlMonitor>("GetJsonLjEtlMonitor", null, false, true);
        }

        public EntityQuery<LjEtlMonitor> GetJsonLjEtlMonitorByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlMonitorByEntitySearchQuery", parameters);
            return base.CreateQuery<LjEtlMonitor>("GetJsonLjEtlMonitorByEntitySearch", parameters, false, true);
        }

        public EntityQuery<LjEtlMonitor> GetJsonLjEtlMonitorByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlMonitorByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<LjEtlMonitor>("GetJsonLjEtlMonitorByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// LjEtlMonitorDetalhes GET queries. Their results are read from the LoadOperation because
        /// this class exposes no set property for that type.
        /// </summary>
        public EntityQuery<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesQuery()
        {
            this.ValidateMethod("GetJsonLjEtlMonitorDetalhesQuery", null);
            return base.CreateQuery<LjEtlMonitorDetalhes>("GetJsonLjEtlMonitorDetalhes", null, false, true);
        }

        /// <summary>
        /// Key serializedEntitySearch is repeated literally in each method. Renaming the server
        /// parameter means editing every one of these dictionaries.
        /// </summary>
        public EntityQuery<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlMonitorDetalhesByEntitySearchQuery", parameters);
            return base.CreateQuery<LjEtlMonitorDetalhes>("GetJsonLjEtlMonitorDetalhesByEntitySearch", parameters, false, true);
        }

        public EntityQuery<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<LjEtlMonitorDetalhes>("GetJsonLjEtlMonitorDetalhesByEntitySearchNoAssociations", parameters, false, true);
        }

        public EntityQuery<LjEtlMonitorDetalhes> GetJsonLjEtlMonitorDetalhesNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonLjEtlMonitorDetalhesNoAssociationsQuery", null);
            return base.CreateQuery<LjEtlMonitorDetalhes>("GetJsonLjEtlMonitorDetalhesNoAssociations", null, false, true);
        }

        public EntityQuery<LjEtlMonitor> GetJsonLjEtlMonitorNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonLjEtlMonitorNoAssociationsQuery", null);
            return base.CreateQuery<LjEtlMonitor>("GetJsonLjEtlMonitorNoAssociations", null, false, true);
        }

        /// <summary>
        /// LjEtlProcesso GET family, with the same four shapes as the other entity types.
        /// </summary>
        public EntityQuery<LjEtlProcesso> GetJsonLjEtlProcessoQuery()
        {
            this.ValidateMethod("GetJsonLjEtlProcessoQuery", null);
            return base.CreateQuery<LjEtlProcesso>("GetJsonLjEtlProcesso", null, false, true);
        }

        /// <summary>
        /// GET query to GetJsonLjEtlProcessoByEntitySearch; validation runs first under the
        /// Query-suffixed client name.
        /// </summary>
        public EntityQuery<LjEtlProcesso> GetJsonLjEtlProcessoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlProcessoByEntitySearchQuery", parameters);
            return base.CreateQuery<LjEtlProcesso>("GetJsonLjEtlProcessoByEntitySearch", parameters, false, true);
        }

        public EntityQuery<LjEtlProcesso> GetJsonLjEtlProcessoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlProcessoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<LjEtlProcesso>("GetJsonLjEtlProcessoByEntitySearchNoAssociations", parameters, false, true);
        }

        public EntityQuery<LjEtlProcesso> GetJsonLjEtlProcessoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonLjEtlProcessoNoAssociationsQuery", null);
            return base.CreateQuery<LjEtlProcesso>("GetJsonLjEtlProcessoNoAssociations", null, false, true);
        }

        /// <summary>
        /// The only query with two parameters. Both are keyed by the server's parameter names, and
        /// the order of the Add calls does not matter because binding is by name. Example:
        /// GetJsonLookUpLojasVarejoQuery("p", "v") validates {propertyName: "p",
        /// serializedPropertyValue: "v"}, then sends both as query-string values of a GET to
        /// GetJsonLookUpLojasVarejo.
        /// </summary>
        public EntityQuery<LookUpLojasVarejo> GetJsonLookUpLojasVarejoQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpLojasVarejoQuery", parameters);
            return base.CreateQuery<LookUpLojasVarejo>("GetJsonLookUpLojasVarejo", parameters, false, true);
        }

        /// <summary>
        /// Monitor results likewise come back through the LoadOperation, since no Monitor set
        /// property is exposed here.
        /// </summary>
        public EntityQuery<Monitor> GetJsonMonitorQuery()
        {
            this.ValidateMethod("GetJsonMonitorQuery", null);
            return base.CreateQuery<Monitor>("GetJsonMonitor", null, false, true);
        }

        /// <summary>
        /// GET search query for Monitor. A null serializedEntitySearch reaches the server unless
        /// validation rejects it.
        /// </summary>
        public EntityQuery<Monitor> GetJsonMonitorByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonMonitorByEntitySearchQuery", parameters);
            return base.CreateQuery<Monitor>("GetJsonMonitorByEntitySearch", parameters, false, true);
        }

        public EntityQuery<Monitor> GetJsonMonitorByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonMonitorByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<Monitor>("GetJsonMonitorByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// MonitorDetalhes GET family. Like the other Json queries, these are composable, so paging
        /// with Skip and Take is added to the URL.
        /// </summary>
        public EntityQuery<MonitorDetalhes> GetJsonMonitorDetalhesQuery()
        {
            this.ValidateMethod("GetJsonMonitorDetalhesQuery", null);
            return base.CreateQuery<MonitorDetalhes>("GetJsonMonitorDetalhes", null, false, true);
        }

        public EntityQuery<MonitorDetalhes> GetJsonMonitorDetalhesByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonMonitorDetalhesByEntitySearchQuery", parameters);
            return base.CreateQuery<MonitorDetalhes>("GetJsonMonitorDetalhesByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// The last query follows the same steps: build the dictionary, validate under the client
        /// name, then create a composable GET query for the server operation.
        /// </summary>
        public EntityQuery<MonitorDetalhes> GetJsonMonitorDetalhesByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonMonitorDetalhesByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<MonitorDetalhes>("GetJsonMonitorDetalhesByEntitySearchNoAssociations", parameters, false, true);
        }

        #endregion
    }
}
