namespace Beltaro.TCS0101.BO.MediaService {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    

    /// <summary>
    /// Represents the DomainContext corresponding to 'ProcessorOverviewMediaServiceDomainService'.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewMediaServiceDomainService")]
    public sealed class MediaServiceDomainContext : DomainContext {

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaServiceDomainContext"/> class.
        /// </summary>
        public MediaServiceDomainContext() : 
                this(new WebDomainClient<IMediaServiceDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-MediaService-MediaServiceDomainService.svc", System.UriKind.Relative))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaServiceDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">
        /// URI of the DomainService.
        /// </param>
        public MediaServiceDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMediaServiceDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaServiceDomainContext"/> class with the specified domain client.
        /// </summary>
        public MediaServiceDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Gets a collection of 'MediaConfigLength' entities from the underlying data service.
        /// </summary>
        public EntitySet<MediaConfigLength> MediaConfigLengths {
            get {
                // The container holds a single set per entity type, so every call returns the same
                // set instance. That set is created in the container constructor.
                return base.EntityContainer.GetEntitySet<MediaConfigLength>();
            }
        }

        /// <summary>
        /// Gets a collection of 'MediaElement' entities from the underlying data service.
        /// </summary>
        public EntitySet<MediaElement> MediaElements {
            get {
                // This returns the one MediaElement set created in the container constructor.
                // Query results and pending changes for this type accumulate there.
                return base.EntityContainer.GetEntitySet<MediaElement>();
            }
        }

        /// <summary>
        /// Creates a new query to invoke 'ClearJsonMediaConfigLength' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> ClearJsonMediaConfigLengthQuery() {
            // The string passed to ValidateMethod must match this method's own name, because the
            // base class looks the method up by that name to validate its arguments. Renaming the
            // method without changing the string breaks validation at run time. Without
            // parameters, null is passed instead of an empty dictionary.
            this.ValidateMethod("ClearJsonMediaConfigLengthQuery", null);
            // The third argument is hasSideEffects. False sends this clear query as an HTTP GET,
            // which matches the WebGet attribute on BeginClearJsonMediaConfigLength in the
            // contract below. The fourth argument, isComposable, lets the caller add Where,
            // OrderBy, Skip or Take to the returned query before loading it.
            return base.CreateQuery<MediaConfigLength>("ClearJsonMediaConfigLength", null, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'ClearJsonMediaElement' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> ClearJsonMediaElementQuery() {
            // The string must match the method name, because ValidateMethod resolves the method by
            // that name.
            this.ValidateMethod("ClearJsonMediaElementQuery", null);
            // hasSideEffects is false here, so the request goes out as a GET. This matches the
            // WebGet attribute on BeginClearJsonMediaElement. The non-Json ClearMediaElementQuery
            // uses true instead, so the two clear variants reach the server by different HTTP
            // verbs.
            return base.CreateQuery<MediaElement>("ClearJsonMediaElement", null, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'ClearMediaConfigLength' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> ClearMediaConfigLengthQuery() {
            // The name string must stay in step with the method name for ValidateMethod's lookup.
            this.ValidateMethod("ClearMediaConfigLengthQuery", null);
            // hasSideEffects is true, so this query is sent as a POST. BeginClearMediaConfigLength
            // carries no WebGet attribute, and the two sides agree. Flipping this flag without
            // changing the contract attribute makes the client and service disagree on the verb.
            return base.CreateQuery<MediaConfigLength>("ClearMediaConfigLength", null, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'ClearMediaElement' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> ClearMediaElementQuery() {
            // The name string must stay in step with the method name for ValidateMethod's lookup.
            this.ValidateMethod("ClearMediaElementQuery", null);
            // hasSideEffects is true, so this goes out as a POST, matching the contract entry
            // without WebGet. Loaded results still merge into the MediaElements entity set like
            // any other query.
            return base.CreateQuery<MediaElement>("ClearMediaElement", null, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonMediaConfigLength' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetJsonMediaConfigLengthQuery() {
            // The name string must stay in step with the method name for ValidateMethod's lookup.
            this.ValidateMethod("GetJsonMediaConfigLengthQuery", null);
            // Every Json-prefixed query in this class passes false for hasSideEffects, so it
            // travels as a GET. Each has a matching WebGet attribute in the contract. Keep that
            // pairing when adding or renaming an operation.
            return base.CreateQuery<MediaConfigLength>("GetJsonMediaConfigLength", null, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonMediaConfigLengthByEntitySearch' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetJsonMediaConfigLengthByEntitySearchQuery(string serializedEntitySearch) {
            // The dictionary keys become the parameter names sent to the server, so
            // "serializedEntitySearch" must match the operation's parameter name exactly. A null
            // string is added as a null value and is not rejected here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // ValidateMethod runs before the query is built. Any validation failure on the
            // argument therefore throws here, and no request is created.
            this.ValidateMethod("GetJsonMediaConfigLengthByEntitySearchQuery", parameters);
            // This is a GET, so the serialized search text travels in the request URI rather than
            // in a body. Its length counts against whatever URI limits the transport applies.
            return base.CreateQuery<MediaConfigLength>("GetJsonMediaConfigLengthByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonMediaConfigLengthByEntitySearchNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetJsonMediaConfigLengthByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // The key must match the server parameter name. The same "serializedEntitySearch" key
            // is used by every search-based operation in this class.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetJsonMediaConfigLengthByEntitySearchNoAssociationsQuery", parameters);
            // This is sent as a GET, matching the WebGet attribute on
            // BeginGetJsonMediaConfigLengthByEntitySearchNoAssociations.
            return base.CreateQuery<MediaConfigLength>("GetJsonMediaConfigLengthByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonMediaConfigLengthNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetJsonMediaConfigLengthNoAssociationsQuery() {
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetJsonMediaConfigLengthNoAssociationsQuery", null);
            // This is sent as a GET and is composable, so the caller may still narrow the query
            // client-side before loading.
            return base.CreateQuery<MediaConfigLength>("GetJsonMediaConfigLengthNoAssociations", null, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonMediaElement' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetJsonMediaElementQuery() {
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetJsonMediaElementQuery", null);
            // This is sent as a GET, matching the WebGet attribute on BeginGetJsonMediaElement.
            return base.CreateQuery<MediaElement>("GetJsonMediaElement", null, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonMediaElementByEntitySearch' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetJsonMediaElementByEntitySearchQuery(string serializedEntitySearch) {
            // The key must equal the server's parameter name. A null or empty search string is
            // passed through unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetJsonMediaElementByEntitySearchQuery", parameters);
            // This is sent as a GET, so the serialized search is carried in the URI.
            return base.CreateQuery<MediaElement>("GetJsonMediaElementByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonMediaElementByEntitySearchNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetJsonMediaElementByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // The key must equal the server's parameter name, since the dictionary is matched to
            // the operation by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetJsonMediaElementByEntitySearchNoAssociationsQuery", parameters);
            // This is sent as a GET, matching the WebGet attribute on the contract's
            // BeginGetJsonMediaElementByEntitySearchNoAssociations.
            return base.CreateQuery<MediaElement>("GetJsonMediaElementByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonMediaElementNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetJsonMediaElementNoAssociationsQuery() {
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetJsonMediaElementNoAssociationsQuery", null);
            // This is sent as a GET and is composable.
            return base.CreateQuery<MediaElement>("GetJsonMediaElementNoAssociations", null, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonPagedMediaConfigLength' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetJsonPagedMediaConfigLengthQuery(string serializedEntitySearch, int skip, int take) {
            // The three keys must match the server's parameter names: serializedEntitySearch, skip
            // and take. skip and take are boxed ints and are passed as given. Nothing here checks
            // them for negative values or for overflow when they are combined.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetJsonPagedMediaConfigLengthQuery", parameters);
            // This is sent as a GET. Paging is done by the server operation through skip and take.
            // That differs from composing Skip/Take onto the query, which this method also allows
            // because isComposable is true. Applying both pages twice.
            return base.CreateQuery<MediaConfigLength>("GetJsonPagedMediaConfigLength", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetJsonPagedMediaElement' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetJsonPagedMediaElementQuery(string serializedEntitySearch, int skip, int take) {
            // The keys must match the server's parameter names. skip and take are forwarded
            // unchecked.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetJsonPagedMediaElementQuery", parameters);
            // This is sent as a GET. Server-side paging through skip and take can be combined with
            // client-composed operators, and the two then stack.
            return base.CreateQuery<MediaElement>("GetJsonPagedMediaElement", parameters, false, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaConfigLength' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetMediaConfigLengthQuery() {
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaConfigLengthQuery", null);
            // Every non-Json query in this class passes true for hasSideEffects, so it is sent as
            // a POST. The matching contract entries have no WebGet attribute. Both sides must
            // change together.
            return base.CreateQuery<MediaConfigLength>("GetMediaConfigLength", null, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaConfigLengthByEntitySearch' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetMediaConfigLengthByEntitySearchQuery(string serializedEntitySearch) {
            // The key must equal the server's parameter name. A POST carries the search string in
            // the body, so it is not bounded by URI length.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaConfigLengthByEntitySearchQuery", parameters);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaConfigLength>("GetMediaConfigLengthByEntitySearch", parameters, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaConfigLengthByEntitySearchId' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetMediaConfigLengthByEntitySearchIdQuery(System.Guid entitySearchId) {
            // A Guid is a value type, so it can never be null. Guid.Empty is still a legal value
            // and is sent as is.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaConfigLengthByEntitySearchIdQuery", parameters);
            // This is sent as a POST. The id presumably refers to a search registered earlier
            // through AddEntitySearchId, but this class does not check that.
            return base.CreateQuery<MediaConfigLength>("GetMediaConfigLengthByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaConfigLengthByEntitySearchIdNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetMediaConfigLengthByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            // The key "entitySearchId" must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaConfigLengthByEntitySearchIdNoAssociationsQuery", parameters);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaConfigLength>("GetMediaConfigLengthByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaConfigLengthByEntitySearchNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetMediaConfigLengthByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaConfigLengthByEntitySearchNoAssociationsQuery", parameters);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaConfigLength>("GetMediaConfigLengthByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaConfigLengthNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetMediaConfigLengthNoAssociationsQuery() {
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaConfigLengthNoAssociationsQuery", null);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaConfigLength>("GetMediaConfigLengthNoAssociations", null, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaElement' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetMediaElementQuery() {
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaElementQuery", null);
            // This is sent as a POST. Loaded entities merge into MediaElements.
            return base.CreateQuery<MediaElement>("GetMediaElement", null, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaElementByEntitySearch' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetMediaElementByEntitySearchQuery(string serializedEntitySearch) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaElementByEntitySearchQuery", parameters);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaElement>("GetMediaElementByEntitySearch", parameters, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaElementByEntitySearchId' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetMediaElementByEntitySearchIdQuery(System.Guid entitySearchId) {
            // The Guid cannot be null. Guid.Empty passes through unchanged.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaElementByEntitySearchIdQuery", parameters);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaElement>("GetMediaElementByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaElementByEntitySearchIdNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetMediaElementByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaElementByEntitySearchIdNoAssociationsQuery", parameters);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaElement>("GetMediaElementByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaElementByEntitySearchNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetMediaElementByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaElementByEntitySearchNoAssociationsQuery", parameters);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaElement>("GetMediaElementByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetMediaElementNoAssociations' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetMediaElementNoAssociationsQuery() {
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetMediaElementNoAssociationsQuery", null);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaElement>("GetMediaElementNoAssociations", null, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetPagedMediaConfigLength' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaConfigLength> GetPagedMediaConfigLengthQuery(string serializedEntitySearch, int skip, int take) {
            // The keys must match the server's parameter names. skip and take are forwarded
            // without range checks.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetPagedMediaConfigLengthQuery", parameters);
            // This is sent as a POST. Server paging and any client-composed Skip/Take stack on
            // each other.
            return base.CreateQuery<MediaConfigLength>("GetPagedMediaConfigLength", parameters, true, true);
        }

        /// <summary>
        /// Creates a new query to invoke 'GetPagedMediaElement' on the DomainContext.
        /// </summary>
        public EntityQuery<MediaElement> GetPagedMediaElementQuery(string serializedEntitySearch, int skip, int take) {
            // The keys must match the server's parameter names. skip and take are forwarded
            // without range checks.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // The name string must match this method's name for ValidateMethod's reflection
            // lookup.
            this.ValidateMethod("GetPagedMediaElementQuery", parameters);
            // This is sent as a POST and is composable.
            return base.CreateQuery<MediaElement>("GetPagedMediaElement", parameters, true, true);
        }

        /// <summary>
        /// Invokes AddEntitySearchId on the server.
        /// </summary>
        /// <param name="entitySearchId">
        /// The entitySearchId value.
        /// </param>
        /// <param name="searchDefinition">
        /// The searchDefinition value.
        /// </param>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState) {
            // Both keys must match the server's parameter names. searchDefinition may be null, and
            // it is added as a null value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            // Validation throws here before anything is sent. This overload and the one without a
            // callback use the same name string, so both resolve the same validation rules.
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) marks an operation with no return value. hasSideEffects is true, so the
            // call is sent as a POST. The callback and userState are handed to the operation and
            // returned to the caller when it completes.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes AddEntitySearchId on the server.
        /// </summary>
        /// <param name="entitySearchId">
        /// The entitySearchId value.
        /// </param>
        /// <param name="searchDefinition">
        /// The searchDefinition value.
        /// </param>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            // These are the same keys as the callback overload. The two overloads must stay
            // identical apart from the callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("AddEntitySearchId", parameters);
            // With no callback, the caller must watch the returned operation's Completed event or
            // its properties to see the outcome or any error.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes GetJsonMetaData on the server.
        /// </summary>
        /// <param name="entityName">
        /// The entityName value.
        /// </param>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            // The key must match the server's parameter name. A null entityName is passed through.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("GetJsonMetaData", parameters);
            // hasSideEffects is false, so this is sent as a GET, matching the WebGet attribute on
            // BeginGetJsonMetaData. GetMetaData below passes true and has no WebGet, so the two
            // metadata calls use different verbs.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Invokes GetJsonMetaData on the server.
        /// </summary>
        /// <param name="entityName">
        /// The entityName value.
        /// </param>
        public InvokeOperation<string> GetJsonMetaData(string entityName) {
            // These are the same key and verb as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The cast relies on typeof(string) matching the cast target. Changing either one
            // alone makes the cast fail at run time.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }

        /// <summary>
        /// Invokes GetMediaConfigLengthCounting on the server.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        public InvokeOperation<int> GetMediaConfigLengthCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("GetMediaConfigLengthCounting", parameters);
            // The count is returned as an int, so this operation cannot report a total above
            // int.MaxValue. It is sent as a POST.
            return this.InvokeOperation<int>("GetMediaConfigLengthCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes GetMediaConfigLengthCounting on the server.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        public InvokeOperation<int> GetMediaConfigLengthCounting(string serializedEntitySearch) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("GetMediaConfigLengthCounting", parameters);
            // The cast depends on typeof(int) matching the cast target. A mismatch fails at run
            // time.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetMediaConfigLengthCounting", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes GetMediaElementCounting on the server.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        public InvokeOperation<int> GetMediaElementCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("GetMediaElementCounting", parameters);
            // The int result caps the count at int.MaxValue. This is sent as a POST.
            return this.InvokeOperation<int>("GetMediaElementCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes GetMediaElementCounting on the server.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        public InvokeOperation<int> GetMediaElementCounting(string serializedEntitySearch) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("GetMediaElementCounting", parameters);
            // The cast depends on typeof(int) matching the cast target.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetMediaElementCounting", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes GetMetaData on the server.
        /// </summary>
        /// <param name="entityName">
        /// The entityName value.
        /// </param>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("GetMetaData", parameters);
            // hasSideEffects is true, so this is sent as a POST, unlike GetJsonMetaData.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes GetMetaData on the server.
        /// </summary>
        /// <param name="entityName">
        /// The entityName value.
        /// </param>
        public InvokeOperation<string> GetMetaData(string entityName) {
            // The key must match the server's parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("GetMetaData", parameters);
            // The cast depends on typeof(string) matching the cast target.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes RemoveEntitySearchId on the server.
        /// </summary>
        /// <param name="entitySearchId">
        /// The entitySearchId value.
        /// </param>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState) {
            // The key must match the server's parameter name. Guid.Empty is sent as is.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // This is a void operation sent as a POST. Nothing on the client tracks which ids were
            // added, so removing an unknown id is left to the server.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes RemoveEntitySearchId on the server.
        /// </summary>
        /// <param name="entitySearchId">
        /// The entitySearchId value.
        /// </param>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId) {
            // These are the same key and verb as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // The name string must match the method name for ValidateMethod's reflection lookup.
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Without a callback, completion and errors are seen only through the returned
            // operation.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> representing the data source.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this to build its container. The entity sets returned by
            // MediaConfigLengths and MediaElements exist only because this container creates them.
            return new MediaServiceDomainContextEntityContainer();
        }

        /// <summary>
        /// Contract governing the 'ProcessorOverviewMediaServiceDomainService' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMediaServiceDomainServiceContract {

            /// <summary>
            /// Begins invocation of operation 'AddEntitySearchId'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndAddEntitySearchId"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/MediaServiceDomainService/AddEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/AddEntitySearchIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'AddEntitySearchId'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            void EndAddEntitySearchId(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'ClearJsonMediaConfigLength'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndClearJsonMediaConfigLength"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/ClearJsonMediaConfigLength", ReplyAction="http://tempuri.org/MediaServiceDomainService/ClearJsonMediaConfigLengthResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/ClearJsonMediaConfigLengthDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonMediaConfigLength(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'ClearJsonMediaConfigLength'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndClearJsonMediaConfigLength(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'ClearJsonMediaElement'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndClearJsonMediaElement"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/ClearJsonMediaElement", ReplyAction="http://tempuri.org/MediaServiceDomainService/ClearJsonMediaElementResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/ClearJsonMediaElementDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonMediaElement(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'ClearJsonMediaElement'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndClearJsonMediaElement(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'ClearMediaConfigLength'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndClearMediaConfigLength"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/ClearMediaConfigLength", ReplyAction="http://tempuri.org/MediaServiceDomainService/ClearMediaConfigLengthResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/ClearMediaConfigLengthDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearMediaConfigLength(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'ClearMediaConfigLength'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndClearMediaConfigLength(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'ClearMediaElement'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndClearMediaElement"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/ClearMediaElement", ReplyAction="http://tempuri.org/MediaServiceDomainService/ClearMediaElementResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/ClearMediaElementDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearMediaElement(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'ClearMediaElement'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndClearMediaElement(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonMediaConfigLength'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonMediaConfigLength"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLength", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMediaConfigLength(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonMediaConfigLength'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetJsonMediaConfigLength(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonMediaConfigLengthByEntitySearch'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonMediaConfigLengthByEntitySearch"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthByEntitySear" +
                "ch", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthByEntitySearchRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMediaConfigLengthByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonMediaConfigLengthByEntitySearch'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetJsonMediaConfigLengthByEntitySearch(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonMediaConfigLengthByEntitySearchNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonMediaConfigLengthByEntitySearchNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthByEntitySear" +
                "chNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthByEnti" +
                "tySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMediaConfigLengthByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonMediaConfigLengthByEntitySearchNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetJsonMediaConfigLengthByEntitySearchNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonMediaConfigLengthNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonMediaConfigLengthNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthNoAssocia" +
                "tions", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthNoAssociationsRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaConfigLengthNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMediaConfigLengthNoAssociations(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonMediaConfigLengthNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetJsonMediaConfigLengthNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonMediaElement'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonMediaElement"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElement", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMediaElement(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonMediaElement'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetJsonMediaElement(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonMediaElementByEntitySearch'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonMediaElementByEntitySearch"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementByEntitySear" +
                "ch", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementByEntitySearchRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMediaElementByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonMediaElementByEntitySearch'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetJsonMediaElementByEntitySearch(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonMediaElementByEntitySearchNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonMediaElementByEntitySearchNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementByEntitySear" +
                "chNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMediaElementByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonMediaElementByEntitySearchNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetJsonMediaElementByEntitySearchNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonMediaElementNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonMediaElementNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementNoAssocia" +
                "tions", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementNoAssociationsResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonMediaElementNoAssoc" +
                "iationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMediaElementNoAssociations(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonMediaElementNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetJsonMediaElementNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonMetaData'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonMetaData"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonMetaDataDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonMetaData'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{string}"/> containing the results of the invocation.
            /// </returns>
            string EndGetJsonMetaData(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonPagedMediaConfigLength'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonPagedMediaConfigLength"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonPagedMediaConfigLength" +
                "", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonPagedMediaConfigLengthResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonPagedMediaConfigLen" +
                "gthDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedMediaConfigLength(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonPagedMediaConfigLength'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetJsonPagedMediaConfigLength(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetJsonPagedMediaElement'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetJsonPagedMediaElement"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetJsonPagedMediaElement", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetJsonPagedMediaElementResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetJsonPagedMediaElementDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedMediaElement(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetJsonPagedMediaElement'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetJsonPagedMediaElement(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaConfigLength'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaConfigLength"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLength", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaConfigLength(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaConfigLength'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetMediaConfigLength(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaConfigLengthByEntitySearch'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaConfigLengthByEntitySearch"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEntitySear" +
                "ch", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEntitySearchRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaConfigLengthByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaConfigLengthByEntitySearch'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetMediaConfigLengthByEntitySearch(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaConfigLengthByEntitySearchId'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaConfigLengthByEntitySearchId"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEntitySear" +
                "chId", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEntitySearchIdR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEnti" +
                "tySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaConfigLengthByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaConfigLengthByEntitySearchId'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetMediaConfigLengthByEntitySearchId(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaConfigLengthByEntitySearchIdNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaConfigLengthByEntitySearchIdNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEntitySear" +
                "chIdNoAssociations", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEntitySear" +
                "chIdNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEnti" +
                "tySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaConfigLengthByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaConfigLengthByEntitySearchIdNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetMediaConfigLengthByEntitySearchIdNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaConfigLengthByEntitySearchNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaConfigLengthByEntitySearchNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEntitySear" +
                "chNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthByEnti" +
                "tySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaConfigLengthByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaConfigLengthByEntitySearchNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetMediaConfigLengthByEntitySearchNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaConfigLengthCounting'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaConfigLengthCounting"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthCounting" +
                "", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthCountingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthCount" +
                "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaConfigLengthCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaConfigLengthCounting'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{int}"/> containing the results of the invocation.
            /// </returns>
            int EndGetMediaConfigLengthCounting(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaConfigLengthNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaConfigLengthNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthNoAssoc" +
                "iations", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthNoAssociationsR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaConfigLengthNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaConfigLengthNoAssociations(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaConfigLengthNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetMediaConfigLengthNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaElement'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaElement"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaElement", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaElementResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaElement(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaElement'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetMediaElement(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaElementByEntitySearch'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaElementByEntitySearch"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntitySearch" +
                "", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntitySearchResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntityS" +
                "earchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaElementByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaElementByEntitySearch'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetMediaElementByEntitySearch(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaElementByEntitySearchId'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaElementByEntitySearchId"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntitySear" +
                "chId", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntitySearchIdRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntityS" +
                "earchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaElementByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaElementByEntitySearchId'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetMediaElementByEntitySearchId(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaElementByEntitySearchIdNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaElementByEntitySearchIdNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntitySear" +
                "chIdNoAssociations", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntitySear" +
                "chIdNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntityS" +
                "earchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaElementByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaElementByEntitySearchIdNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetMediaElementByEntitySearchIdNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaElementByEntitySearchNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaElementByEntitySearchNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntitySear" +
                "chNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementByEntityS" +
                "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaElementByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaElementByEntitySearchNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetMediaElementByEntitySearchNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaElementCounting'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaElementCounting"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementCounting", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaElementCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementCounting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaElementCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaElementCounting'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{int}"/> containing the results of the invocation.
            /// </returns>
            int EndGetMediaElementCounting(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMediaElementNoAssociations'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMediaElementNoAssociations"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementNoAssoci" +
                "ations", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMediaElementNoAssociationsResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMediaElementNoAssocia" +
                "tionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMediaElementNoAssociations(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMediaElementNoAssociations'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetMediaElementNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetMetaData'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetMetaData"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetMetaData", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetMetaDataDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetMetaData'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{string}"/> containing the results of the invocation.
            /// </returns>
            string EndGetMetaData(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetPagedMediaConfigLength'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetPagedMediaConfigLength"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetPagedMediaConfigLength", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetPagedMediaConfigLengthResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetPagedMediaConfigLengthDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedMediaConfigLength(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetPagedMediaConfigLength'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaConfigLength}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaConfigLength> EndGetPagedMediaConfigLength(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'GetPagedMediaElement'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndGetPagedMediaElement"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/GetPagedMediaElement", ReplyAction="http://tempuri.org/MediaServiceDomainService/GetPagedMediaElementResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/GetPagedMediaElementDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedMediaElement(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'GetPagedMediaElement'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// A <see cref="QueryResult{MediaElement}"/> containing the results of the invocation.
            /// </returns>
            QueryResult<MediaElement> EndGetPagedMediaElement(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'RemoveEntitySearchId'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndRemoveEntitySearchId"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/MediaServiceDomainService/RemoveEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/RemoveEntitySearchIdDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'RemoveEntitySearchId'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            void EndRemoveEntitySearchId(System.IAsyncResult result);

            /// <summary>
            /// Begins invocation of operation 'SubmitChanges'.
            /// </summary>
            /// <returns>
            /// An <see cref="System.IAsyncResult"/> instance that can be used to monitor the operation's completion, as well as to retrieve the result/fault information via <see cref="EndSubmitChanges"/>.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MediaServiceDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MediaServiceDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MediaServiceDomainService/SubmitChangesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends invocation of operation 'SubmitChanges'.
            /// </summary>
            /// <param name="result">
            /// The result of the corresponding asynchronous invocation.
            /// </param>
            /// <returns>
            /// The collection of entities affected by the server side action.
            /// </returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Implementation of the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class MediaServiceDomainContextEntityContainer : EntityContainer {

            /// <summary>
            /// Initializes a new instance of the <see cref="MediaServiceDomainContextEntityContainer"/> class.
            /// </summary>
            public MediaServiceDomainContextEntityContainer() {
                // EntitySetOperations.All allows add, edit and remove on this set, and
                // SubmitChanges sends those changes. Narrowing the flags makes the corresponding
                // client-side changes throw.
                this.CreateEntitySet<MediaConfigLength>(EntitySetOperations.All);
                // This set is also opened to all operations. Both sets must be registered here for
                // the GetEntitySet calls in the properties to find them.
                this.CreateEntitySet<MediaElement>(EntitySetOperations.All);
            }
        }
    }
}
