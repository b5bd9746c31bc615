namespace Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo {
    /// <summary>
    /// The DomainContext corresponding to 'ProcessorOverviewTcsGrupoLayoutArquivoDomainService'.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsGrupoLayoutArquivoDomainService")]
    public sealed class TcsGrupoLayoutArquivoDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsGrupoLayoutArquivoDomainContext"/> class.
        /// </summary>
        public TcsGrupoLayoutArquivoDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<TcsGrupoLayoutArquivoDomainContext.ITcsGrupoLayoutArquivoDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsGrupoLayoutArquivo-TcsGrupoLayoutArquivoDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsGrupoLayoutArquivoDomainContext"/> class.
        /// </summary>
        public TcsGrupoLayoutArquivoDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<TcsGrupoLayoutArquivoDomainContext.ITcsGrupoLayoutArquivoDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsGrupoLayoutArquivoDomainContext"/> class.
        /// </summary>
        public TcsGrupoLayoutArquivoDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="TcsArquivoGrupo"/> entities that can be retrieved using
        /// this context and are associated with the 'ProcessorOverviewTcsGrupoLayoutArquivoDomainService' domain service.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<TcsArquivoGrupo> TcsArquivoGrupos {
            get {
                // The set is created once by the entity container built in CreateEntityContainer,
                // so every query below that returns TcsArquivoGrupo loads into this same set.
                // Entities with the same key from different queries end up as one cached instance
                // here.
                return this.EntityContainer.GetEntitySet<TcsArquivoGrupo>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'ClearJsonTcsArquivoGrupo'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> ClearJsonTcsArquivoGrupoQuery() {
            // ValidateMethod runs before the query is built, so any validation attributes on the
            // method surface as an exception on the calling thread instead of as a failed load.
            // Queries without arguments pass null instead of an empty dictionary.
            this.ValidateMethod("ClearJsonTcsArquivoGrupoQuery", null);
            // The third argument is hasSideEffects. False lets the query go out as an HTTP GET,
            // which matches the WebGet attribute on BeginClearJsonTcsArquivoGrupo in the contract
            // below. Changing one without the other breaks the request mapping. The last argument,
            // true, lets callers compose Where/OrderBy/Skip/Take onto the query before loading.
            return base.CreateQuery<TcsArquivoGrupo>("ClearJsonTcsArquivoGrupo", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'ClearTcsArquivoGrupo'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> ClearTcsArquivoGrupoQuery() {
            // The name passed to ValidateMethod ends in "Query", while the operation name passed
            // to CreateQuery does not. Both strings must stay exactly as the server exposes them.
            this.ValidateMethod("ClearTcsArquivoGrupoQuery", null);
            // hasSideEffects is true here, unlike the Json variant above, so the request is sent
            // as a POST. This agrees with the contract, where BeginClearTcsArquivoGrupo has no
            // WebGet attribute.
            return base.CreateQuery<TcsArquivoGrupo>("ClearTcsArquivoGrupo", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetJsonPagedTcsArquivoGrupo'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetJsonPagedTcsArquivoGrupoQuery(string serializedEntitySearch, int skip, int take) {
            // The dictionary keys must match the server parameter names exactly, because the
            // operation is bound by name, not by position. Renaming a C# parameter is harmless,
            // but changing a key string is not.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take go to the server unchanged. No range check is done here, so a negative
            // or zero value is left for the service to accept or reject.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // Validation sees the same dictionary that is sent, so it has to be filled completely
            // before this call.
            this.ValidateMethod("GetJsonPagedTcsArquivoGrupoQuery", parameters);
            // Sent as a GET (hasSideEffects false), which matches the WebGet attribute on
            // BeginGetJsonPagedTcsArquivoGrupo. Because GET puts arguments in the query string, a
            // long serializedEntitySearch makes the URL longer.
            return base.CreateQuery<TcsArquivoGrupo>("GetJsonPagedTcsArquivoGrupo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetJsonTcsArquivoGrupo'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetJsonTcsArquivoGrupoQuery() {
            // This variant has no parameters, so null is passed, both for validation and for the
            // query.
            this.ValidateMethod("GetJsonTcsArquivoGrupoQuery", null);
            // hasSideEffects false pairs with the WebGet attribute on BeginGetJsonTcsArquivoGrupo.
            return base.CreateQuery<TcsArquivoGrupo>("GetJsonTcsArquivoGrupo", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetJsonTcsArquivoGrupoByEntitySearch'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetJsonTcsArquivoGrupoByEntitySearchQuery(string serializedEntitySearch) {
            // The serialized search is sent as an opaque string. This client neither parses it nor
            // checks it for null or emptiness.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoGrupoByEntitySearchQuery", parameters);
            // This is a GET, so the serialized search travels in the URL. It must match WebGet on
            // BeginGetJsonTcsArquivoGrupoByEntitySearch.
            return base.CreateQuery<TcsArquivoGrupo>("GetJsonTcsArquivoGrupoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetJsonTcsArquivoGrupoByEntitySearchNoAssociations'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetJsonTcsArquivoGrupoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // Same parameters as the variant with associations. Only the server operation name
            // differs, and so it decides what related data comes back.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoGrupoByEntitySearchNoAssociationsQuery", parameters);
            // hasSideEffects false agrees with the WebGet attribute on the matching contract
            // method.
            return base.CreateQuery<TcsArquivoGrupo>("GetJsonTcsArquivoGrupoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetJsonTcsArquivoGrupoNoAssociations'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetJsonTcsArquivoGrupoNoAssociationsQuery() {
            // Takes no parameters, so null is passed to both ValidateMethod and CreateQuery.
            this.ValidateMethod("GetJsonTcsArquivoGrupoNoAssociationsQuery", null);
            // This is a GET-style query, consistent with WebGet on
            // BeginGetJsonTcsArquivoGrupoNoAssociations.
            return base.CreateQuery<TcsArquivoGrupo>("GetJsonTcsArquivoGrupoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetPagedTcsArquivoGrupo'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetPagedTcsArquivoGrupoQuery(string serializedEntitySearch, int skip, int take) {
            // The parameter set is identical to GetJsonPagedTcsArquivoGrupoQuery. The two differ
            // only in operation name and transport verb.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsArquivoGrupoQuery", parameters);
            // hasSideEffects true sends the request as a POST, so the search string goes in the
            // body rather than the URL. The contract method has no WebGet attribute, which keeps
            // the two consistent.
            return base.CreateQuery<TcsArquivoGrupo>("GetPagedTcsArquivoGrupo", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetTcsArquivoGrupo'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetTcsArquivoGrupoQuery() {
            // No parameters are passed, so validation receives null.
            this.ValidateMethod("GetTcsArquivoGrupoQuery", null);
            // This is a POST query (hasSideEffects true). Callers can still compose paging or
            // filtering onto it because isComposable is true.
            return base.CreateQuery<TcsArquivoGrupo>("GetTcsArquivoGrupo", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetTcsArquivoGrupoByEntitySearch'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetTcsArquivoGrupoByEntitySearchQuery(string serializedEntitySearch) {
            // The key "serializedEntitySearch" has to match the server parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoGrupoByEntitySearchQuery", parameters);
            // Unlike the Json counterpart, this is sent as a POST. That avoids putting the search
            // string in the URL.
            return base.CreateQuery<TcsArquivoGrupo>("GetTcsArquivoGrupoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetTcsArquivoGrupoByEntitySearchId'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetTcsArquivoGrupoByEntitySearchIdQuery(System.Guid entitySearchId) {
            // The search is identified by a Guid here. The Guid is presumably one registered
            // through AddEntitySearchId, but this code does not enforce that. Guid.Empty is sent
            // unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoGrupoByEntitySearchIdQuery", parameters);
            // Sent as a POST, matching the contract's lack of a WebGet attribute.
            return base.CreateQuery<TcsArquivoGrupo>("GetTcsArquivoGrupoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetTcsArquivoGrupoByEntitySearchIdNoAssociations'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetTcsArquivoGrupoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            // This takes the same Guid key as GetTcsArquivoGrupoByEntitySearchIdQuery and differs
            // only in operation name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoGrupoByEntitySearchIdNoAssociationsQuery", parameters);
            // hasSideEffects true, consistent with the other non-Json queries.
            return base.CreateQuery<TcsArquivoGrupo>("GetTcsArquivoGrupoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetTcsArquivoGrupoByEntitySearchNoAssociations'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetTcsArquivoGrupoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // The serialized search string goes through unchanged, as in the other ByEntitySearch
            // variants.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoGrupoByEntitySearchNoAssociationsQuery", parameters);
            // Sent as a POST. The server operation name selects the variant that omits
            // associations.
            return base.CreateQuery<TcsArquivoGrupo>("GetTcsArquivoGrupoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery"/> that can be used to invoke 'GetTcsArquivoGrupoNoAssociations'.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsArquivoGrupo> GetTcsArquivoGrupoNoAssociationsQuery() {
            // No parameters are passed, so validation receives null.
            this.ValidateMethod("GetTcsArquivoGrupoNoAssociationsQuery", null);
            // This is a POST query with composition allowed, like GetTcsArquivoGrupoQuery.
            return base.CreateQuery<TcsArquivoGrupo>("GetTcsArquivoGrupoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke upon completion of the operation.  This may be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object that can be used to
        /// track the state of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Both keys must match the server parameter names. searchDefinition is passed as
            // given, with no null or format check on this side.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // This returns a non-generic InvokeOperation with return type void. hasSideEffects
            // true makes it a POST. The callback, if supplied, runs when the operation completes.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object that can be used to
        /// track the state of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            // This overload is identical to the one above except that it has no callback or user
            // state. Any change to the parameter keys has to be made in both.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // null is passed for both callback and userState. Callers observe completion through
            // the returned InvokeOperation.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'frRetornaNomeCompletoArquivo' operation.
        /// </summary>
        /// <param name="pstrNomeDiretorio">The value for the 'pstrNomeDiretorio' parameter of the operation.</param>
        /// <param name="pstrNomeArquivo">The value for the 'pstrNomeArquivo' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke upon completion of the operation.  This may be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> object that can be used to
        /// track the state of the operation and to retrieve the value of the 'ReturnValue' property once the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> frRetornaNomeCompletoArquivo(string pstrNomeDiretorio, string pstrNomeArquivo, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // The directory and file name are sent as separate values. The full path comes back
            // from the server and is not built on the client.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pstrNomeDiretorio", pstrNomeDiretorio);
            parameters.Add("pstrNomeArquivo", pstrNomeArquivo);
            this.ValidateMethod("frRetornaNomeCompletoArquivo", parameters);
            // The generic InvokeOperation<string> overload is used so that ReturnValue is typed.
            // The typeof(string) argument must agree with EndfrRetornaNomeCompletoArquivo in the
            // contract.
            return this.InvokeOperation<string>("frRetornaNomeCompletoArquivo", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'frRetornaNomeCompletoArquivo' operation.
        /// </summary>
        /// <param name="pstrNomeDiretorio">The value for the 'pstrNomeDiretorio' parameter of the operation.</param>
        /// <param name="pstrNomeArquivo">The value for the 'pstrNomeArquivo' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> object that can be used to
        /// track the state of the operation and to retrieve the value of the 'ReturnValue' property once the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> frRetornaNomeCompletoArquivo(string pstrNomeDiretorio, string pstrNomeArquivo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pstrNomeDiretorio", pstrNomeDiretorio);
            parameters.Add("pstrNomeArquivo", pstrNomeArquivo);
            this.ValidateMethod("frRetornaNomeCompletoArquivo", parameters);
            // The non-generic InvokeOperation is cast to InvokeOperation<string>. The cast relies
            // on typeof(string) being the declared return type, so changing that argument would
            // make the cast fail at run time.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("frRetornaNomeCompletoArquivo", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'fvExportarLayoutGrupo' operation.
        /// </summary>
        /// <param name="pintIdArquivoGrupo">The value for the 'pintIdArquivoGrupo' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke upon completion of the operation.  This may be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object that can be used to
        /// track the state of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation fvExportarLayoutGrupo(int pintIdArquivoGrupo, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // pintIdArquivoGrupo is sent as given. Zero or negative ids are not filtered here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pintIdArquivoGrupo", pintIdArquivoGrupo);
            this.ValidateMethod("fvExportarLayoutGrupo", parameters);
            // The operation returns void, so any exported content is not delivered through this
            // result. Completion or an error is all the caller sees.
            return this.InvokeOperation("fvExportarLayoutGrupo", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'fvExportarLayoutGrupo' operation.
        /// </summary>
        /// <param name="pintIdArquivoGrupo">The value for the 'pintIdArquivoGrupo' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object that can be used to
        /// track the state of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation fvExportarLayoutGrupo(int pintIdArquivoGrupo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pintIdArquivoGrupo", pintIdArquivoGrupo);
            this.ValidateMethod("fvExportarLayoutGrupo", parameters);
            // This mirrors the callback overload above. Keep the operation name and key identical
            // in both.
            return this.InvokeOperation("fvExportarLayoutGrupo", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke upon completion of the operation.  This may be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> object that can be used to
        /// track the state of the operation and to retrieve the value of the 'ReturnValue' property once the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetJsonMetaData(string entityName, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // entityName is passed through unchanged for the server to resolve.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // hasSideEffects false allows a GET, which matches the WebGet attribute on
            // BeginGetJsonMetaData. GetMetaData below uses true instead.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> object that can be used to
        /// track the state of the operation and to retrieve the value of the 'ReturnValue' property once the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetJsonMetaData(string entityName) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The cast to InvokeOperation<string> depends on typeof(string) matching the
            // contract's EndGetJsonMetaData return type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke upon completion of the operation.  This may be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> object that can be used to
        /// track the state of the operation and to retrieve the value of the 'ReturnValue' property once the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMetaData(string entityName, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // This takes the same argument as GetJsonMetaData. Only the operation name and verb
            // differ.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // hasSideEffects true makes this a POST. That is consistent with BeginGetMetaData
            // having no WebGet attribute.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> object that can be used to
        /// track the state of the operation and to retrieve the value of the 'ReturnValue' property once the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMetaData(string entityName) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // The cast relies on the declared return type typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsArquivoGrupoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke upon completion of the operation.  This may be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> object that can be used to
        /// track the state of the operation and to retrieve the value of the 'ReturnValue' property once the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsArquivoGrupoCounting(string serializedEntitySearch, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // The same serialized search used for the paged queries can be sent here, so a count
            // and a page can be obtained from one filter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoGrupoCounting", parameters);
            // The return type is int, matching EndGetTcsArquivoGrupoCounting. For example, a count
            // of 45 with take = 20 gives 3 pages (skip 0, 20, 40).
            return this.InvokeOperation<int>("GetTcsArquivoGrupoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetTcsArquivoGrupoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> object that can be used to
        /// track the state of the operation and to retrieve the value of the 'ReturnValue' property once the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsArquivoGrupoCounting(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoGrupoCounting", parameters);
            // Casting to InvokeOperation<int> requires typeof(int) to stay the declared return
            // type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("GetTcsArquivoGrupoCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke upon completion of the operation.  This may be null.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object that can be used to
        /// track the state of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Removal is keyed only by the Guid. Whatever happens for an unknown or already
            // removed id is decided by the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Sent as a POST with no return value. The callback only signals completion or
            // failure.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object that can be used to
        /// track the state of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // This is the callback-free twin of the overload above, and it must keep the same
            // operation name and key.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance implementing the entity container for this DomainContext.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. Every entity set
            // exposed by the context has to be registered in the returned container.
            return new TcsGrupoLayoutArquivoDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the entity container for the domain service.
        /// </summary>
        internal sealed class TcsGrupoLayoutArquivoDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {

            /// <summary>
            /// Initializes a new instance of the <see cref="TcsGrupoLayoutArquivoDomainContextEntityContainer"/> class.
            /// </summary>
            public TcsGrupoLayoutArquivoDomainContextEntityContainer() {
                // EntitySetOperations.All enables add, edit and remove on the client set, so
                // changes to TcsArquivoGrupo entities can be submitted through BeginSubmitChanges
                // in the contract. Narrowing this would make those changes throw on the client.
                this.CreateEntitySet<TcsArquivoGrupo>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Contract to be implemented by domain service client wrapper(s).
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITcsGrupoLayoutArquivoDomainServiceContract {

            /// <summary>
            /// Asynchronous operation to allow executing 'AddEntitySearchId'.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/AddEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/AddEntitySearchIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation to execute 'AddEntitySearchId'.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            void EndAddEntitySearchId(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'ClearJsonTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/ClearJsonTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/ClearJsonTcsArquivoGrupoResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/ClearJsonTcsArquivoGrupoDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsArquivoGrupo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'ClearJsonTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndClearJsonTcsArquivoGrupo(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'ClearTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/ClearTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/ClearTcsArquivoGrupoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/ClearTcsArquivoGrupoDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsArquivoGrupo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'ClearTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndClearTcsArquivoGrupo(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation to allow executing 'frRetornaNomeCompletoArquivo'.
            /// </summary>
            /// <param name="pstrNomeDiretorio">The value for the 'pstrNomeDiretorio' parameter of the operation.</param>
            /// <param name="pstrNomeArquivo">The value for the 'pstrNomeArquivo' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/frRetornaNomeCompletoArquivo", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/frRetornaNomeCompletoArquivoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/frRetornaNomeCompletoArquivoDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginfrRetornaNomeCompletoArquivo(string pstrNomeDiretorio, string pstrNomeArquivo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation to execute 'frRetornaNomeCompletoArquivo'.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            string EndfrRetornaNomeCompletoArquivo(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation to allow executing 'fvExportarLayoutGrupo'.
            /// </summary>
            /// <param name="pintIdArquivoGrupo">The value for the 'pintIdArquivoGrupo' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/fvExportarLayoutGrupo", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/fvExportarLayoutGrupoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/fvExportarLayoutGrupoDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginfvExportarLayoutGrupo(int pintIdArquivoGrupo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation to execute 'fvExportarLayoutGrupo'.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            void EndfvExportarLayoutGrupo(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetJsonMetaData' query.
            /// </summary>
            /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonMetaDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonMetaDataDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetJsonMetaData' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            string EndGetJsonMetaData(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetJsonPagedTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="skip">The value for the 'skip' parameter of the operation.</param>
            /// <param name="take">The value for the 'take' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonPagedTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonPagedTcsArquivoGrupoResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonPagedTcsArquivoGrupoDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsArquivoGrupo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetJsonPagedTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetJsonPagedTcsArquivoGrupo(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetJsonTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoGrupo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetJsonTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetJsonTcsArquivoGrupo(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetJsonTcsArquivoGrupoByEntitySearch' query.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoByEntitySearch", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoByEntitySea" +
                "rchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetJsonTcsArquivoGrupoByEntitySearch' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetJsonTcsArquivoGrupoByEntitySearch(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetJsonTcsArquivoGrupoByEntitySearchNoAssociations' query.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoByEntitySea" +
                "rchNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoByEntitySea" +
                "rchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoGrupoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetJsonTcsArquivoGrupoByEntitySearchNoAssociations' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetJsonTcsArquivoGrupoByEntitySearchNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetJsonTcsArquivoGrupoNoAssociations' query.
            /// </summary>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoNoAssociatio" +
                "ns", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoNoAssociatio" +
                "nsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetJsonTcsArquivoGrupoNoAssociatio" +
                "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoGrupoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetJsonTcsArquivoGrupoNoAssociations' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetJsonTcsArquivoGrupoNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetMetaData' query.
            /// </summary>
            /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetMetaDataDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetMetaData' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            string EndGetMetaData(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetPagedTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="skip">The value for the 'skip' parameter of the operation.</param>
            /// <param name="take">The value for the 'take' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetPagedTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetPagedTcsArquivoGrupoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetPagedTcsArquivoGrupoDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsArquivoGrupo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetPagedTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetPagedTcsArquivoGrupo(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetTcsArquivoGrupo' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetTcsArquivoGrupo(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetTcsArquivoGrupoByEntitySearch' query.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearch", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetTcsArquivoGrupoByEntitySearch' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetTcsArquivoGrupoByEntitySearch(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetTcsArquivoGrupoByEntitySearchId' query.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchId" +
                "", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchId" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchId" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetTcsArquivoGrupoByEntitySearchId' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetTcsArquivoGrupoByEntitySearchId(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetTcsArquivoGrupoByEntitySearchIdNoAssociations' query.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchIdN" +
                "oAssociations", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchIdN" +
                "oAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchId" +
                "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetTcsArquivoGrupoByEntitySearchIdNoAssociations' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetTcsArquivoGrupoByEntitySearchIdNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetTcsArquivoGrupoByEntitySearchNoAssociations' query.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchN" +
                "oAssociations", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchN" +
                "oAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoByEntitySearchN" +
                "oAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetTcsArquivoGrupoByEntitySearchNoAssociations' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetTcsArquivoGrupoByEntitySearchNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetTcsArquivoGrupoCounting' query.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoCounting", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoCountingDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetTcsArquivoGrupoCounting' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            int EndGetTcsArquivoGrupoCounting(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation corresponding to the 'GetTcsArquivoGrupoNoAssociations' query.
            /// </summary>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoNoAssociations", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoNoAssociations" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/GetTcsArquivoGrupoNoAssociations" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation corresponding to the 'GetTcsArquivoGrupoNoAssociations' query.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsArquivoGrupo> EndGetTcsArquivoGrupoNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation to allow executing 'RemoveEntitySearchId'.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/RemoveEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/RemoveEntitySearchIdDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Finishes the asynchronous operation to execute 'RemoveEntitySearchId'.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            void EndRemoveEntitySearchId(System.IAsyncResult result);

            /// <summary>
            /// Asynchronous operation to submit changes from a <see cref="System.ServiceModel.DomainServices.Client.ChangeSet"/> to the server.
            /// </summary>
            /// <param name="changeSet">The <see cref="System.ServiceModel.DomainServices.Client.ChangeSet"/> to submit.</param>
            /// <param name="callback">Asynchronous operation callback.</param>
            /// <param name="asyncState">Asynchronous operation state.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsGrupoLayoutArquivoDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation to submit changes from a
            /// <see cref="System.ServiceModel.DomainServices.Client.ChangeSet"/> to the server.
            /// </summary>
            /// <param name="result">The operation result returned from the BeginSubmitChanges call.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
