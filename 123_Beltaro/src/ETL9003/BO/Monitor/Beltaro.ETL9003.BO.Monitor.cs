namespace Beltaro.ETL9003.BO.Monitor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'MonitorDomainContext' domain service.
    /// </summary>
    public sealed partial class MonitorDomainContext : DomainContext {

        /// <summary>
        /// Gets or sets the business context control.
        /// </summary>
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            // Only stores the value; nothing in this class reads it.
            get { return this.az; }
            set { this.az = value; }
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        private void OnCreated() {
			// The cast assumes the context was built over a WebDomainClient of this contract, as
			// the constructor does. Any other domain client type would throw InvalidCastException
			// here.
			WebDomainClient<IMonitorDomainServiceContract> _domainClient = ((WebDomainClient<IMonitorDomainServiceContract>)(this.DomainClient));
			Beltaro.Tools.ContextFlowEndpointBehavior behavior = new Beltaro.Tools.ContextFlowEndpointBehavior();
			// The behavior must be in place before the first request, since the endpoint of an
			// opened channel factory can no longer be changed. It is added once per context
			// instance, so every call made through this context carries it.
			_domainClient.ChannelFactory.Endpoint.Behaviors.Add(behavior);
        }

        #endregion

        /// <summary>
        /// Gets the context for the 'LjEtlMonitorDetalhes' query.
        /// </summary>
        public EntityQuery<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByExample(LjEtlMonitorDetalhes entity)
        {
           // Builds the search from the example entity's fields, then serializes it to a string,
           // because the service only accepts the search definition as text.
           System.Collections.Generic.List<Beltaro.Tools.EntitySearch> list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
           // The serialized list is the same form the paged and counting methods take as
           // serializedEntitySearch, so a string built here can be reused for those calls.
           string searchDefinition = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(list);
           // Only builds the query; nothing is sent until the caller loads it through the context.
           return this.GetLjEtlMonitorDetalhesByEntitySearchQuery(searchDefinition);
        }

        /// <summary>
        /// Gets the context for the 'LjEtlMonitor' query.
        /// </summary>
        public EntityQuery<LjEtlMonitor> GetLjEtlMonitorByExample(LjEtlMonitor entity)
        {
           // Same pattern as the detalhes variant: the example entity becomes a serialized
           // EntitySearch list that the service filters on.
           System.Collections.Generic.List<Beltaro.Tools.EntitySearch> list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
           string searchDefinition = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(list);
           return this.GetLjEtlMonitorByEntitySearchQuery(searchDefinition);
        }

        /// <summary>
        /// Registers a search definition under the given id. The completed callback is called
        /// exactly once, false on error and true otherwise, so it must not be null.
        /// </summary>
        public void SetEntitySearchId(Guid entitySearchId, string searchDefinition, Action<bool> completed)
        {
           this.AddEntitySearchId(entitySearchId, searchDefinition, item => {
              // On failure the error is shown to the user through the current application before
              // the caller is told false, so callers need not show it again.
              if (item.HasError)
              {
                 Beltaro.Tools.ApplicationExtension.ShowException(System.Windows.Application.Current, item.Error);
                 item.MarkErrorAsHandled();
                 completed(false);
              }
              else
                 completed(true);
           }, null);
        }

        /// <summary>
        /// Fire-and-forget removal; the only reaction to failure is showing the error, and the
        /// caller gets no result.
        /// </summary>
        public void DeleteEntitySearchId(Guid entitySearchId)
        {
           this.RemoveEntitySearchId(entitySearchId, item => {
              // A successful removal does nothing further on the client.
              if (item.HasError)
              {
                 Beltaro.Tools.ApplicationExtension.ShowException(System.Windows.Application.Current, item.Error);
                 item.MarkErrorAsHandled();
              }
           }, null);
        }

        /// <summary>
        /// Gets the context for the 'GetMonitorDetalhesByEntitySearchId' query.
        /// </summary>
        public EntityQuery<MonitorDetalhes> GetMonitorDetalhesByEntitySearchIdQuery(System.Guid entitySearchId) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entitySearchId", entitySearchId);
            // ValidateMethod checks the inputs against the operation's declared parameters before
            // anything is sent, so a bad argument throws here rather than on the server.
            this.ValidateMethod("GetMonitorDetalhesByEntitySearchIdQuery", inputs);
            // The two true flags mark the query as having side effects (sent as POST rather than
            // GET) and as composable, so callers can add further LINQ clauses before loading.
            return this.CreateQuery<MonitorDetalhes>("GetMonitorDetalhesByEntitySearchId", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetMonitorDetalhesByEntitySearchIdNoAssociations' query.
        /// </summary>
        public EntityQuery<MonitorDetalhes> GetMonitorDetalhesByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetMonitorDetalhesByEntitySearchIdNoAssociationsQuery", inputs);
            return this.CreateQuery<MonitorDetalhes>("GetMonitorDetalhesByEntitySearchIdNoAssociations", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetMonitorDetalhesByEntitySearchNoAssociations' query.
        /// </summary>
        public EntityQuery<MonitorDetalhes> GetMonitorDetalhesByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetMonitorDetalhesByEntitySearchNoAssociationsQuery", inputs);
            return this.CreateQuery<MonitorDetalhes>("GetMonitorDetalhesByEntitySearchNoAssociations", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetMonitorDetalhesNoAssociations' query.
        /// </summary>
        public EntityQuery<MonitorDetalhes> GetMonitorDetalhesNoAssociationsQuery() {
            // Takes no parameters, so null is passed for both validation and the query inputs.
            this.ValidateMethod("GetMonitorDetalhesNoAssociationsQuery", null);
            return this.CreateQuery<MonitorDetalhes>("GetMonitorDetalhesNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetMonitorNoAssociations' query.
        /// </summary>
        public EntityQuery<Monitor> GetMonitorNoAssociationsQuery() {
            this.ValidateMethod("GetMonitorNoAssociationsQuery", null);
            return this.CreateQuery<Monitor>("GetMonitorNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetPagedFiltro' query.
        /// </summary>
        /// <remarks>
        /// Note that parameters of certain types are not supported and these parameters will not be present
        /// on the generated client methods.
        /// </remarks>
        public EntityQuery<Filtro> GetPagedFiltroQuery(string serializedEntitySearch, int skip, int take) {
            // Paging is done on the server: skip rows are passed over and at most take rows are
            // returned. For example, skip 40 and take 20 gives rows 41 to 60.
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            inputs.Add("skip", skip);
            inputs.Add("take", take);
            // Validation runs after every input is added, so all three values are checked
            // together.
            this.ValidateMethod("GetPagedFiltroQuery", inputs);
            // Pair this with GetFiltroCounting using the same serializedEntitySearch to size the
            // pager. For example, a count of 95 with take 20 gives 5 pages, the last one holding
            // 15 rows.
            return this.CreateQuery<Filtro>("GetPagedFiltro", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetPagedLjEtlArquivo' query.
        /// </summary>
        /// <remarks>
        /// Note that parameters of certain types are not supported and these parameters will not be present
        /// on the generated client methods.
        /// </remarks>
        public EntityQuery<LjEtlArquivo> GetPagedLjEtlArquivoQuery(string serializedEntitySearch, int skip, int take) {
            // Same paging contract as the other paged queries: skip rows are passed over, then up
            // to take rows are returned. Pair it with GetLjEtlArquivoCounting.
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            inputs.Add("skip", skip);
            inputs.Add("take", take);
            this.ValidateMethod("GetPagedLjEtlArquivoQuery", inputs);
            return this.CreateQuery<LjEtlArquivo>("GetPagedLjEtlArquivo", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetPagedLjEtlEstatistica' query.
        /// </summary>
        /// <remarks>
        /// Note that parameters of certain types are not supported and these parameters will not be present
        /// on the generated client methods.
        /// </remarks>
        public EntityQuery<LjEtlEstatistica> GetPagedLjEtlEstatisticaQuery(string serializedEntitySearch, int skip, int take) {
            // Same paging contract as the other paged queries; the matching total comes from
            // GetLjEtlEstatisticaCounting.
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            inputs.Add("skip", skip);
            inputs.Add("take", take);
            this.ValidateMethod("GetPagedLjEtlEstatisticaQuery", inputs);
            return this.CreateQuery<LjEtlEstatistica>("GetPagedLjEtlEstatistica", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetPagedLjEtlMonitor' query.
        /// </summary>
        /// <remarks>
        /// Note that parameters of certain types are not supported and these parameters will not be present
        /// on the generated client methods.
        /// </remarks>
        public EntityQuery<LjEtlMonitor> GetPagedLjEtlMonitorQuery(string serializedEntitySearch, int skip, int take) {
            // Same paging contract as the other paged queries; the matching total comes from
            // GetLjEtlMonitorCounting.
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            inputs.Add("skip", skip);
            inputs.Add("take", take);
            this.ValidateMethod("GetPagedLjEtlMonitorQuery", inputs);
            return this.CreateQuery<LjEtlMonitor>("GetPagedLjEtlMonitor", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetPagedLjEtlMonitorDetalhes' query.
        /// </summary>
        /// <remarks>
        /// Note that parameters of certain types are not supported and these parameters will not be present
        /// on the generated client methods.
        /// </remarks>
        public EntityQuery<LjEtlMonitorDetalhes> GetPagedLjEtlMonitorDetalhesQuery(string serializedEntitySearch, int skip, int take) {
            // Same paging contract as the other paged queries; the matching total comes from
            // GetLjEtlMonitorDetalhesCounting.
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            inputs.Add("skip", skip);
            inputs.Add("take", take);
            this.ValidateMethod("GetPagedLjEtlMonitorDetalhesQuery", inputs);
            return this.CreateQuery<LjEtlMonitorDetalhes>("GetPagedLjEtlMonitorDetalhes", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetPagedLjEtlProcesso' query.
        /// </summary>
        /// <remarks>
        /// Note that parameters of certain types are not supported and these parameters will not be present
        /// on the generated client methods.
        /// </remarks>
        public EntityQuery<LjEtlProcesso> GetPagedLjEtlProcessoQuery(string serializedEntitySearch, int skip, int take) {
            // Same paging contract as the other paged queries; the matching total comes from
            // GetLjEtlProcessoCounting.
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            inputs.Add("skip", skip);
            inputs.Add("take", take);
            this.ValidateMethod("GetPagedLjEtlProcessoQuery", inputs);
            return this.CreateQuery<LjEtlProcesso>("GetPagedLjEtlProcesso", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetPagedMonitor' query.
        /// </summary>
        /// <remarks>
        /// Note that parameters of certain types are not supported and these parameters will not be present
        /// on the generated client methods.
        /// </remarks>
        public EntityQuery<Monitor> GetPagedMonitorQuery(string serializedEntitySearch, int skip, int take) {
            // Same paging contract as the other paged queries; the matching total comes from
            // GetMonitorCounting.
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            inputs.Add("skip", skip);
            inputs.Add("take", take);
            this.ValidateMethod("GetPagedMonitorQuery", inputs);
            return this.CreateQuery<Monitor>("GetPagedMonitor", inputs, true, true);
        }
        
        /// <summary>
        /// Gets the context for the 'GetPagedMonitorDetalhes' query.
        /// </summary>
        /// <remarks>
        /// Note that parameters of certain types are not supported and these parameters will not be present
        /// on the generated client methods.
        /// </remarks>
        public EntityQuery<MonitorDetalhes> GetPagedMonitorDetalhesQuery(string serializedEntitySearch, int skip, int take) {
            // Same paging contract as the other paged queries; the matching total comes from
            // GetMonitorDetalhesCounting.
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            inputs.Add("skip", skip);
            inputs.Add("take", take);
            this.ValidateMethod("GetPagedMonitorDetalhesQuery", inputs);
            return this.CreateQuery<MonitorDetalhes>("GetPagedMonitorDetalhes", inputs, true, true);
        }
        
        /// <summary>
        /// Creates a DomainContext that uses a WebDomainClient over the service bus endpoint.
        /// </summary>
        public MonitorDomainContext(WebDomainClient<IMonitorDomainServiceContract> domainClient) : 
                base(new WebDomainClient<IMonitorDomainServiceContract>(new System.Uri(Beltaro.Tools.ApplicationExtension.GetServiceBusAddress(System.Windows.Application.Current, "Beltaro.ETL9003.BO") + "Beltaro-ETL9003-BO-Monitor-MonitorDomainService.svc", System.UriKind.RelativeOrAbsolute))) {
            global::System.ServiceModel.DomainServices.Client.WebDomainClient<global::Beltaro.ETL9003.BO.Monitor.MonitorDomainContext.IMonitorDomainServiceContract> domainClient1 = ((global::System.ServiceModel.DomainServices.Client.WebDomainClient<global::Beltaro.ETL9003.BO.Monitor.MonitorDomainContext.IMonitorDomainServiceContract>)(this.DomainClient));
            // The binding timeouts are set here, before OnCreated and before any request, because
            // a WCF endpoint cannot be reconfigured once its channel factory has opened. Sends,
            // opens and closes may each take up to 30 minutes, and a reply may take up to 8 hours.
            // These apply to every query and operation in this context, so a slow count or page
            // waits that long before it fails.
            domainClient1.ChannelFactory.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 30, 0);
            // Receive gets the longest limit, 8 hours (480 minutes against 30 for the others),
            // because it covers waiting for the service's reply to a long-running request rather
            // than just moving bytes.
            domainClient1.ChannelFactory.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(8, 0, 0);
            domainClient1.ChannelFactory.Endpoint.Binding.CloseTimeout = new System.TimeSpan(0, 30, 0);
            domainClient1.ChannelFactory.Endpoint.Binding.OpenTimeout = new System.TimeSpan(0, 30, 0);
            // Runs last so the endpoint behavior is added to a binding that is already fully
            // configured, and still before the first call opens the channel factory.
            this.OnCreated();
        }
        
        /// <summary>
        /// Creates the entity container.
        /// </summary>
        /// <returns>The new entity container.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Entities from all the queries above are tracked in this container. Loading the same
            // entity twice merges into one instance rather than adding a duplicate.
            return new MonitorDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entitySearchId", entitySearchId);
            inputs.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", inputs);
            // typeof(void) means the operation returns no value; success is only seen through the
            // operation's HasError.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entitySearchId", entitySearchId);
            inputs.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", inputs);
            // With no callback, the caller must watch the returned operation to learn whether it
            // failed.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), inputs, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetFiltroCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        /// <param name="callback">Callback that gets called when invocation is completed.</param>
        /// <param name="userState">State of the user.</param>
        public InvokeOperation<int> GetFiltroCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetFiltroCounting", inputs);
            // The count is an int, so totals above int.MaxValue cannot be represented.
            return this.InvokeOperation<int>("GetFiltroCounting", typeof(int), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetFiltroCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        public InvokeOperation<int> GetFiltroCounting(string serializedEntitySearch) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetFiltroCounting", inputs);
            // The non-generic InvokeOperation call is cast back to the typed operation. This is
            // valid because the return type passed is int.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetFiltroCounting", typeof(int), inputs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", inputs);
            // Unlike every other call here, this passes false for side effects, so the request may
            // go out as GET. Passing true, as GetMetaData does, would send it as POST.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), inputs, false, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", inputs);
            // Also sent without side effects, matching the callback overload, so both forms reach
            // the service the same way.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), inputs, false, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetLjEtlArquivoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        /// <param name="callback">Callback that gets called when invocation is completed.</param>
        /// <param name="userState">State of the user.</param>
        public InvokeOperation<int> GetLjEtlArquivoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlArquivoCounting", inputs);
            return this.InvokeOperation<int>("GetLjEtlArquivoCounting", typeof(int), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetLjEtlArquivoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        public InvokeOperation<int> GetLjEtlArquivoCounting(string serializedEntitySearch) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlArquivoCounting", inputs);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetLjEtlArquivoCounting", typeof(int), inputs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetLjEtlEstatisticaCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        /// <param name="callback">Callback that gets called when invocation is completed.</param>
        /// <param name="userState">State of the user.</param>
        public InvokeOperation<int> GetLjEtlEstatisticaCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlEstatisticaCounting", inputs);
            return this.InvokeOperation<int>("GetLjEtlEstatisticaCounting", typeof(int), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetLjEtlEstatisticaCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        public InvokeOperation<int> GetLjEtlEstatisticaCounting(string serializedEntitySearch) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlEstatisticaCounting", inputs);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetLjEtlEstatisticaCounting", typeof(int), inputs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetLjEtlMonitorCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        /// <param name="callback">Callback that gets called when invocation is completed.</param>
        /// <param name="userState">State of the user.</param>
        public InvokeOperation<int> GetLjEtlMonitorCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlMonitorCounting", inputs);
            return this.InvokeOperation<int>("GetLjEtlMonitorCounting", typeof(int), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetLjEtlMonitorCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        public InvokeOperation<int> GetLjEtlMonitorCounting(string serializedEntitySearch) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlMonitorCounting", inputs);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetLjEtlMonitorCounting", typeof(int), inputs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetLjEtlMonitorDetalhesCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        /// <param name="callback">Callback that gets called when invocation is completed.</param>
        /// <param name="userState">State of the user.</param>
        public InvokeOperation<int> GetLjEtlMonitorDetalhesCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlMonitorDetalhesCounting", inputs);
            return this.InvokeOperation<int>("GetLjEtlMonitorDetalhesCounting", typeof(int), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetLjEtlMonitorDetalhesCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        public InvokeOperation<int> GetLjEtlMonitorDetalhesCounting(string serializedEntitySearch) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlMonitorDetalhesCounting", inputs);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetLjEtlMonitorDetalhesCounting", typeof(int), inputs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetLjEtlProcessoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        /// <param name="callback">Callback that gets called when invocation is completed.</param>
        /// <param name="userState">State of the user.</param>
        public InvokeOperation<int> GetLjEtlProcessoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlProcessoCounting", inputs);
            return this.InvokeOperation<int>("GetLjEtlProcessoCounting", typeof(int), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetLjEtlProcessoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        public InvokeOperation<int> GetLjEtlProcessoCounting(string serializedEntitySearch) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlProcessoCounting", inputs);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetLjEtlProcessoCounting", typeof(int), inputs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", inputs);
            // Same entityName input as GetJsonMetaData, but sent with side effects set, so the two
            // metadata calls do not share request handling.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", inputs);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), inputs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMonitorCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        /// <param name="callback">Callback that gets called when invocation is completed.</param>
        /// <param name="userState">State of the user.</param>
        public InvokeOperation<int> GetMonitorCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetMonitorCounting", inputs);
            return this.InvokeOperation<int>("GetMonitorCounting", typeof(int), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMonitorCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        public InvokeOperation<int> GetMonitorCounting(string serializedEntitySearch) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetMonitorCounting", inputs);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetMonitorCounting", typeof(int), inputs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMonitorDetalhesCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        /// <param name="callback">Callback that gets called when invocation is completed.</param>
        /// <param name="userState">State of the user.</param>
        public InvokeOperation<int> GetMonitorDetalhesCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetMonitorDetalhesCounting", inputs);
            return this.InvokeOperation<int>("GetMonitorDetalhesCounting", typeof(int), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMonitorDetalhesCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">Invocation parameter.</param>
        public InvokeOperation<int> GetMonitorDetalhesCounting(string serializedEntitySearch) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetMonitorDetalhesCounting", inputs);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetMonitorDetalhesCounting", typeof(int), inputs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RemoveEntitySearchId operation.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", inputs);
            // Removing an id that was never added is passed to the service as it is; nothing on
            // the client checks for it first.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), inputs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RemoveEntitySearchId operation.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId) {
            Dictionary<string, object> inputs = new Dictionary<string, object>();
            inputs.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", inputs);
            // With no callback, errors are visible only on the returned operation.
            // DeleteEntitySearchId is the variant that shows them to the user.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), inputs, true, null, null);
        }
    }
}
