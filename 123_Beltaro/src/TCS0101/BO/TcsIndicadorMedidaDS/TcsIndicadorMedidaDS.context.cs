namespace Beltaro.TCS0101.BO.TcsIndicadorMedidaDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// The 'TcsIndicadorMedidaDSDomainContext' class.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsIndicadorMedidaDSDomainService")]
    public sealed partial class TcsIndicadorMedidaDSDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Partial hook with no body here; if no other partial part implements it, the compiler
        /// removes every call to it.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsIndicadorMedidaDSDomainContext"/> class.
        /// </summary>
        public TcsIndicadorMedidaDSDomainContext() : 
                this(new WebDomainClient<ITcsIndicadorMedidaDSDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsIndicadorMedidaDS-TcsIndicadorMedidaDSDomainService.svc", System.UriKind.Relative))) {
            // The relative service path is resolved against the address the Silverlight
            // application was loaded from. The file name must match the server's service endpoint,
            // or every call fails at the transport level.
            this.OnCreated();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsIndicadorMedidaDSDomainContext"/> class.
        /// </summary>
        public TcsIndicadorMedidaDSDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITcsIndicadorMedidaDSDomainServiceContract>(serviceUri)) {
            // Use this overload when the service is not at the default relative path, such as a
            // different host or a test endpoint.
            this.OnCreated();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsIndicadorMedidaDSDomainContext"/> class.
        /// </summary>
        public TcsIndicadorMedidaDSDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            // The supplied client handles all transport for this context, so a mock client can
            // replace the web client in tests.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the EntityContainer that maintains a set of entities for the purpose of client-side change tracking.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Called once by the DomainContext base when it first needs the container. Each
            // context instance therefore gets its own entity sets, and its own cache of loaded and
            // changed entities.
            return new TcsIndicadorMedidaDSDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'TcsIndicadorMedidaDSDomainContextEntityContainer' class.
        /// </summary>
        internal sealed class TcsIndicadorMedidaDSDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Entity sets that receive the results of queries and loads. Only types registered
            /// here can be loaded or tracked, so a query for an unregistered type fails when its
            /// results are materialised.
            /// </summary>
            public TcsIndicadorMedidaDSDomainContextEntityContainer() {
                // EntitySetOperations.All lets the client add, edit and remove these entities. The
                // resulting changes are sent through SubmitChanges, and the server must expose
                // matching insert, update and delete methods or the submit is rejected.
                this.CreateEntitySet<TcsIndicadorIndice>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // Same rule for the measure entities, which also have a typed accessor below.
                // Index entities have no typed accessor and are reached through
                // EntityContainer.GetEntitySet<TcsIndicadorIndice>().
                this.CreateEntitySet<TcsIndicadorMedida>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Gets the set of EntitySets that this DomainContext can query.
        /// </summary>
        public EntitySet<TcsIndicadorMedida> TcsIndicadorMedidas {
            get {
                // Returns the live set held in this context's container. Entities loaded by every
                // TcsIndicadorMedida query end up here, merged by identity, so a second load
                // updates existing instances rather than duplicating them.
                return this.EntityContainer.GetEntitySet<TcsIndicadorMedida>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'ClearJsonTcsIndicadorIndice' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorIndice> ClearJsonTcsIndicadorIndiceQuery() {
            // ValidateMethod checks the arguments against the validation attributes of the named
            // query. The name passed here must be the client method name with the "Query" suffix,
            // or validation looks up the wrong method.
            this.ValidateMethod("ClearJsonTcsIndicadorIndiceQuery", null);
            // The third argument is hasSideEffects. False lets the request go out as an HTTP GET,
            // which matches the WebGet attribute on the contract. The fourth argument makes the
            // query composable, so Where, OrderBy, Skip and Take added on the client are appended
            // and sent to the server.
            return base.CreateQuery<TcsIndicadorIndice>("ClearJsonTcsIndicadorIndice", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'ClearJsonTcsIndicadorMedida' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorMedida> ClearJsonTcsIndicadorMedidaQuery() {
            // The same GET and composable setup as the index variant, for measures.
            this.ValidateMethod("ClearJsonTcsIndicadorMedidaQuery", null);
            return base.CreateQuery<TcsIndicadorMedida>("ClearJsonTcsIndicadorMedida", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'ClearTcsIndicadorIndice' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorIndice> ClearTcsIndicadorIndiceQuery() {
            // Unlike the Json variant, this passes hasSideEffects as true, so the request is sent
            // as a POST. This matches the contract, which carries no WebGet attribute for this
            // operation.
            this.ValidateMethod("ClearTcsIndicadorIndiceQuery", null);
            // The name string must equal the server query method name exactly. A mismatch only
            // shows up at run time, when the load fails.
            return base.CreateQuery<TcsIndicadorIndice>("ClearTcsIndicadorIndice", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'ClearTcsIndicadorMedida' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorMedida> ClearTcsIndicadorMedidaQuery() {
            // The POST variant for measures; the contract likewise has no WebGet for it.
            this.ValidateMethod("ClearTcsIndicadorMedidaQuery", null);
            return base.CreateQuery<TcsIndicadorMedida>("ClearTcsIndicadorMedida", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonPagedTcsIndicadorIndice' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query method.</param>
        /// <param name="take">The value for the 'take' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorIndice> GetJsonPagedTcsIndicadorIndiceQuery(string serializedEntitySearch, int skip, int take) {
            // Keys must match the contract parameter names exactly, because the values are bound
            // by name on the server. Adding a key twice throws ArgumentException, so each name
            // appears once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take are passed to the server as plain values rather than applied as client
            // query operators. For example, skip 40 with take 20 asks the server for the third
            // page of 20 rows. Any Skip or Take composed onto the returned query is applied in
            // addition to these values.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsIndicadorIndiceQuery", parameters);
            // Sent as a GET, so the serialized search travels in the query string. A long search
            // text can therefore reach URL length limits that the POST variants do not have.
            return base.CreateQuery<TcsIndicadorIndice>("GetJsonPagedTcsIndicadorIndice", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonPagedTcsIndicadorMedida' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query method.</param>
        /// <param name="take">The value for the 'take' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorMedida> GetJsonPagedTcsIndicadorMedidaQuery(string serializedEntitySearch, int skip, int take) {
            // Same parameter binding rules as the index paged Json query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsIndicadorMedidaQuery", parameters);
            // GET, as the contract declares WebGet for this operation. A null
            // serializedEntitySearch is sent as is; the server decides what it means.
            return base.CreateQuery<TcsIndicadorMedida>("GetJsonPagedTcsIndicadorMedida", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonTcsIndicadorIndice' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorIndice> GetJsonTcsIndicadorIndiceQuery() {
            // No parameters, so ValidateMethod is given null rather than an empty dictionary.
            this.ValidateMethod("GetJsonTcsIndicadorIndiceQuery", null);
            // GET and composable. Loaded entities merge into the index entity set.
            return base.CreateQuery<TcsIndicadorIndice>("GetJsonTcsIndicadorIndice", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonTcsIndicadorIndiceByEntitySearch' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorIndice> GetJsonTcsIndicadorIndiceByEntitySearchQuery(string serializedEntitySearch) {
            // The search text is passed unparsed; the client does not check it beyond any
            // validation attributes on the server method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsIndicadorIndiceByEntitySearchQuery", parameters);
            // GET variant. The search text ends up in the URL.
            return base.CreateQuery<TcsIndicadorIndice>("GetJsonTcsIndicadorIndiceByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonTcsIndicadorIndiceByEntitySearchNoAssociations' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorIndice> GetJsonTcsIndicadorIndiceByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // Same single parameter as the associations variant. Only the server operation name
            // differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsIndicadorIndiceByEntitySearchNoAssociationsQuery", parameters);
            // Whether associated entities come back is decided by the server operation. The client
            // call is identical apart from the name.
            return base.CreateQuery<TcsIndicadorIndice>("GetJsonTcsIndicadorIndiceByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonTcsIndicadorIndiceNoAssociations' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorIndice> GetJsonTcsIndicadorIndiceNoAssociationsQuery() {
            // Null parameters: this operation takes no arguments.
            this.ValidateMethod("GetJsonTcsIndicadorIndiceNoAssociationsQuery", null);
            // GET. The contract lists WebGet after the fault attribute here, but attribute order
            // has no effect.
            return base.CreateQuery<TcsIndicadorIndice>("GetJsonTcsIndicadorIndiceNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonTcsIndicadorMedida' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorMedida> GetJsonTcsIndicadorMedidaQuery() {
            // The measure counterpart of the parameterless Json index query.
            this.ValidateMethod("GetJsonTcsIndicadorMedidaQuery", null);
            // GET and composable, merging into TcsIndicadorMedidas.
            return base.CreateQuery<TcsIndicadorMedida>("GetJsonTcsIndicadorMedida", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonTcsIndicadorMedidaByEntitySearch' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorMedida> GetJsonTcsIndicadorMedidaByEntitySearchQuery(string serializedEntitySearch) {
            // Same rules as the index search variant: the key must be named exactly
            // serializedEntitySearch.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsIndicadorMedidaByEntitySearchQuery", parameters);
            // GET; the search text travels in the query string.
            return base.CreateQuery<TcsIndicadorMedida>("GetJsonTcsIndicadorMedidaByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonTcsIndicadorMedidaByEntitySearchNoAssociations' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorMedida> GetJsonTcsIndicadorMedidaByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // Same single search parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsIndicadorMedidaByEntitySearchNoAssociationsQuery", parameters);
            // GET. Associations are left out by the server operation, not by anything on the
            // client.
            return base.CreateQuery<TcsIndicadorMedida>("GetJsonTcsIndicadorMedidaByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetJsonTcsIndicadorMedidaNoAssociations' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorMedida> GetJsonTcsIndicadorMedidaNoAssociationsQuery() {
            // No parameters, so null.
            this.ValidateMethod("GetJsonTcsIndicadorMedidaNoAssociationsQuery", null);
            // GET and composable.
            return base.CreateQuery<TcsIndicadorMedida>("GetJsonTcsIndicadorMedidaNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetPagedTcsIndicadorIndice' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query method.</param>
        /// <param name="take">The value for the 'take' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorIndice> GetPagedTcsIndicadorIndiceQuery(string serializedEntitySearch, int skip, int take) {
            // The POST counterpart of the paged Json query, with the same three parameters.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // For example, skip 0 with take 25 asks the server for the first 25 matches.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsIndicadorIndiceQuery", parameters);
            // hasSideEffects true sends a POST, which matches the contract having no WebGet here.
            // The search text goes in the message body instead of the URL.
            return base.CreateQuery<TcsIndicadorIndice>("GetPagedTcsIndicadorIndice", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetPagedTcsIndicadorMedida' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query method.</param>
        /// <param name="take">The value for the 'take' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorMedida> GetPagedTcsIndicadorMedidaQuery(string serializedEntitySearch, int skip, int take) {
            // Same parameter rules as the paged index query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsIndicadorMedidaQuery", parameters);
            // POST and composable.
            return base.CreateQuery<TcsIndicadorMedida>("GetPagedTcsIndicadorMedida", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorIndice' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorIndice> GetTcsIndicadorIndiceQuery() {
            // No parameters.
            this.ValidateMethod("GetTcsIndicadorIndiceQuery", null);
            // POST, matching the contract.
            return base.CreateQuery<TcsIndicadorIndice>("GetTcsIndicadorIndice", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorIndiceByEntitySearch' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorIndice> GetTcsIndicadorIndiceByEntitySearchQuery(string serializedEntitySearch) {
            // Single search parameter, bound by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsIndicadorIndiceByEntitySearchQuery", parameters);
            // POST variant.
            return base.CreateQuery<TcsIndicadorIndice>("GetTcsIndicadorIndiceByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorIndiceByEntitySearchId' query method.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorIndice> GetTcsIndicadorIndiceByEntitySearchIdQuery(System.Guid entitySearchId) {
            // A Guid is a value type, so this parameter is never null. Guid.Empty is passed
            // through to the server unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // The validation name carries the Query suffix, like every other query method.
            this.ValidateMethod("GetTcsIndicadorIndiceByEntitySearchIdQuery", parameters);
            // POST. The server resolves the search stored under this id, for example one saved
            // through AddEntitySearchId.
            return base.CreateQuery<TcsIndicadorIndice>("GetTcsIndicadorIndiceByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorIndiceByEntitySearchIdNoAssociations' query method.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorIndice> GetTcsIndicadorIndiceByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            // Same Guid parameter as the associations variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsIndicadorIndiceByEntitySearchIdNoAssociationsQuery", parameters);
            // POST.
            return base.CreateQuery<TcsIndicadorIndice>("GetTcsIndicadorIndiceByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorIndiceByEntitySearchNoAssociations' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorIndice> GetTcsIndicadorIndiceByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // Single search parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsIndicadorIndiceByEntitySearchNoAssociationsQuery", parameters);
            // POST.
            return base.CreateQuery<TcsIndicadorIndice>("GetTcsIndicadorIndiceByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorIndiceNoAssociations' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorIndice> GetTcsIndicadorIndiceNoAssociationsQuery() {
            // No parameters.
            this.ValidateMethod("GetTcsIndicadorIndiceNoAssociationsQuery", null);
            // POST and composable.
            return base.CreateQuery<TcsIndicadorIndice>("GetTcsIndicadorIndiceNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorMedida' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorMedida> GetTcsIndicadorMedidaQuery() {
            // No parameters.
            this.ValidateMethod("GetTcsIndicadorMedidaQuery", null);
            // POST; results merge into TcsIndicadorMedidas.
            return base.CreateQuery<TcsIndicadorMedida>("GetTcsIndicadorMedida", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorMedidaByEntitySearch' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorMedida> GetTcsIndicadorMedidaByEntitySearchQuery(string serializedEntitySearch) {
            // Single search parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsIndicadorMedidaByEntitySearchQuery", parameters);
            // POST.
            return base.CreateQuery<TcsIndicadorMedida>("GetTcsIndicadorMedidaByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorMedidaByEntitySearchId' query method.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorMedida> GetTcsIndicadorMedidaByEntitySearchIdQuery(System.Guid entitySearchId) {
            // The Guid is passed by value, and Guid.Empty is not rejected here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsIndicadorMedidaByEntitySearchIdQuery", parameters);
            // POST. The stored search is resolved on the server by this id.
            return base.CreateQuery<TcsIndicadorMedida>("GetTcsIndicadorMedidaByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorMedidaByEntitySearchIdNoAssociations' query method.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorMedida> GetTcsIndicadorMedidaByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            // Same Guid rule.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsIndicadorMedidaByEntitySearchIdNoAssociationsQuery", parameters);
            // POST.
            return base.CreateQuery<TcsIndicadorMedida>("GetTcsIndicadorMedidaByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorMedidaByEntitySearchNoAssociations' query method.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query method.</param>
        public EntityQuery<TcsIndicadorMedida> GetTcsIndicadorMedidaByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // Single search parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsIndicadorMedidaByEntitySearchNoAssociationsQuery", parameters);
            // POST.
            return base.CreateQuery<TcsIndicadorMedida>("GetTcsIndicadorMedidaByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that represents an invocation of the 'GetTcsIndicadorMedidaNoAssociations' query method with no parameters.
        /// </summary>
        public EntityQuery<TcsIndicadorMedida> GetTcsIndicadorMedidaNoAssociationsQuery() {
            // No parameters.
            this.ValidateMethod("GetTcsIndicadorMedidaNoAssociationsQuery", null);
            // POST and composable.
            return base.CreateQuery<TcsIndicadorMedida>("GetTcsIndicadorMedidaNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that represents an invocation of the AddEntitySearchId operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation"/>.
        /// </remarks>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        /// <param name="callback">An optional user-defined callback to be called when the invoke operation is completed.</param>
        /// <param name="userState">Any user-defined state object that is to be passed to the callback.</param>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState) {
            // Stores a search definition under the caller's id. The id is chosen by the client, so
            // the same Guid must be used later with the ByEntitySearchId queries and with
            // RemoveEntitySearchId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            // Invoke operations validate under their plain name, without a Query suffix.
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) marks the operation as having no result value. The true argument sends
            // it as a POST. The callback runs when the operation completes, whether it succeeded,
            // failed or was cancelled, so the callback must check HasError.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that represents an invocation of the AddEntitySearchId operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation"/>.
        /// </remarks>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            // This overload does the same work without a callback; completion is observed through
            // the returned operation's Completed event or its properties.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Passing null for the callback and user state is allowed.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that represents an invocation of the GetJsonMetaData operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation{string}"/>, and including the returned value in the Value property. 
        /// </remarks>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">An optional user-defined callback to be called when the invoke operation is completed.</param>
        /// <param name="userState">Any user-defined state object that is to be passed to the callback.</param>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            // The entity name is sent as given. The client does not check it against the two
            // entity types this context knows.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // hasSideEffects false sends a GET, matching the WebGet attribute on the contract.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that represents an invocation of the GetJsonMetaData operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation{string}"/>, and including the returned value in the Value property. 
        /// </remarks>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        public InvokeOperation<string> GetJsonMetaData(string entityName) {
            // Same call without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The non-generic InvokeOperation builds its result from the typeof(string) return
            // type. The cast depends on that type matching the generic argument; the int
            // counterparts below follow the same rule.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that represents an invocation of the GetMetaData operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation{string}"/>, and including the returned value in the Value property. 
        /// </remarks>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">An optional user-defined callback to be called when the invoke operation is completed.</param>
        /// <param name="userState">Any user-defined state object that is to be passed to the callback.</param>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            // The POST counterpart of GetJsonMetaData.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // true: sent as a POST, since the contract has no WebGet for this operation.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that represents an invocation of the GetMetaData operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation{string}"/>, and including the returned value in the Value property. 
        /// </remarks>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        public InvokeOperation<string> GetMetaData(string entityName) {
            // Same call without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // The cast relies on the return type typeof(string) matching InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{int}"/> that represents an invocation of the GetTcsIndicadorIndiceCounting operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation{int}"/>, and including the returned value in the Value property. 
        /// </remarks>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">An optional user-defined callback to be called when the invoke operation is completed.</param>
        /// <param name="userState">Any user-defined state object that is to be passed to the callback.</param>
        public InvokeOperation<int> GetTcsIndicadorIndiceCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // Counts the index entities that match the search, for example to size a pager before
            // calling GetPagedTcsIndicadorIndiceQuery with the same search text.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsIndicadorIndiceCounting", parameters);
            // POST. Value holds the count only once the operation has completed without error;
            // before that it is the default, 0.
            return this.InvokeOperation<int>("GetTcsIndicadorIndiceCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{int}"/> that represents an invocation of the GetTcsIndicadorIndiceCounting operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation{int}"/>, and including the returned value in the Value property. 
        /// </remarks>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        public InvokeOperation<int> GetTcsIndicadorIndiceCounting(string serializedEntitySearch) {
            // Same call without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsIndicadorIndiceCounting", parameters);
            // The cast relies on typeof(int) matching InvokeOperation<int>.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsIndicadorIndiceCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{int}"/> that represents an invocation of the GetTcsIndicadorMedidaCounting operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation{int}"/>, and including the returned value in the Value property. 
        /// </remarks>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">An optional user-defined callback to be called when the invoke operation is completed.</param>
        /// <param name="userState">Any user-defined state object that is to be passed to the callback.</param>
        public InvokeOperation<int> GetTcsIndicadorMedidaCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // The measure count. Pair it with GetPagedTcsIndicadorMedidaQuery and the same search
            // text. For example, a count of 95 with take 20 gives 5 pages, the last starting at
            // skip 80.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsIndicadorMedidaCounting", parameters);
            // POST. Value is meaningful only after a successful completion.
            return this.InvokeOperation<int>("GetTcsIndicadorMedidaCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{int}"/> that represents an invocation of the GetTcsIndicadorMedidaCounting operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation{int}"/>, and including the returned value in the Value property. 
        /// </remarks>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        public InvokeOperation<int> GetTcsIndicadorMedidaCounting(string serializedEntitySearch) {
            // Same call without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsIndicadorMedidaCounting", parameters);
            // The cast relies on typeof(int) matching InvokeOperation<int>.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsIndicadorMedidaCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that represents an invocation of the RemoveEntitySearchId operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation"/>.
        /// </remarks>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="callback">An optional user-defined callback to be called when the invoke operation is completed.</param>
        /// <param name="userState">Any user-defined state object that is to be passed to the callback.</param>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState) {
            // Removes a stored search by the same client-chosen id used with AddEntitySearchId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // void result, sent as a POST. HasError must be checked in the callback.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that represents an invocation of the RemoveEntitySearchId operation.
        /// </summary>
        /// <remarks>
        /// This operation does not query the repository. Instead, the results may be examined using the HasError, Error, IsComplete, and IsCanceled members of the returned <see cref="InvokeOperation"/>.
        /// </remarks>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId) {
            // Same call without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Null callback and user state.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Used to define the RIA services contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITcsIndicadorMedidaDSDomainServiceContract {
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'AddEntitySearchId' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/AddEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/AddEntitySearchIdDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method is paired with an End method of the same name. The End method's
            /// return type must match what the context expects, for example void here and string
            /// for metadata.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'ClearJsonTcsIndicadorIndice' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearJsonTcsIndicadorIndice", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearJsonTcsIndicadorIndiceResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearJsonTcsIndicadorIndiceDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsIndicadorIndice(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query End methods return QueryResult&lt;T&gt;, which carries the entities and
            /// optionally a total count.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndClearJsonTcsIndicadorIndice(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'ClearJsonTcsIndicadorMedida' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearJsonTcsIndicadorMedida", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearJsonTcsIndicadorMedidaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearJsonTcsIndicadorMedidaDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsIndicadorMedida(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Action, ReplyAction and fault names on this contract must match the server's. Any
            /// mismatch makes the call fail on dispatch.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndClearJsonTcsIndicadorMedida(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'ClearTcsIndicadorIndice' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearTcsIndicadorIndice", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearTcsIndicadorIndiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearTcsIndicadorIndiceDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsIndicadorIndice(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// No WebGet on this operation, so only POST reaches it. This is consistent with
            /// hasSideEffects true on the client.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndClearTcsIndicadorIndice(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'ClearTcsIndicadorMedida' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearTcsIndicadorMedida", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearTcsIndicadorMedidaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/ClearTcsIndicadorMedidaDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsIndicadorMedida(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only, like the index variant.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndClearTcsIndicadorMedida(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonMetaData' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonMetaDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonMetaDataDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the metadata as a string. GET is allowed through WebGet.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonPagedTcsIndicadorIndice' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonPagedTcsIndicadorIndice", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonPagedTcsIndicadorIndiceResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonPagedTcsIndicadorIndiceDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsIndicadorIndice(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Under GET, all three parameters are sent in the query string.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetJsonPagedTcsIndicadorIndice(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonPagedTcsIndicadorMedida' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonPagedTcsIndicadorMedida", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonPagedTcsIndicadorMedidaR" +
                "esponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonPagedTcsIndicadorMedidaD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsIndicadorMedida(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same as the index paged Json operation.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetJsonPagedTcsIndicadorMedida(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonTcsIndicadorIndice' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndice", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsIndicadorIndice(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GET is allowed.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetJsonTcsIndicadorIndice(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonTcsIndicadorIndiceByEntitySearch' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceByEntitySearch", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsIndicadorIndiceByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GET; the search text travels in the URL.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetJsonTcsIndicadorIndiceByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonTcsIndicadorIndiceByEntitySearchNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceByEntitySearch" +
                    "NoAssociations", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceByEntitySearch" +
                    "NoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsIndicadorIndiceByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GET is allowed.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetJsonTcsIndicadorIndiceByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonTcsIndicadorIndiceNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceNoAssoci" +
                    "ations", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceNoAssociations" +
                    "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorIndiceNoAs" +
                "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsIndicadorIndiceNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The order of WebGet and the fault attribute does not matter.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetJsonTcsIndicadorIndiceNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonTcsIndicadorMedida' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedida", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsIndicadorMedida(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GET is allowed.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetJsonTcsIndicadorMedida(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonTcsIndicadorMedidaByEntitySearch' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaByEntit" +
                    "ySearch", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaByEntitySearchResp" +
                    "onse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaByEn" +
                "titySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsIndicadorMedidaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GET is allowed.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetJsonTcsIndicadorMedidaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonTcsIndicadorMedidaByEntitySearchNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaByEntit" +
                    "ySearchNoAssociations", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaByEntit" +
                    "ySearchNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaByEn" +
                "titySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsIndicadorMedidaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GET is allowed.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetJsonTcsIndicadorMedidaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetJsonTcsIndicadorMedidaNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaNoAssoc" +
                    "iations", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaNoAssociation" +
                    "sResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetJsonTcsIndicadorMedidaNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsIndicadorMedidaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GET is allowed.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetJsonTcsIndicadorMedidaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetMetaData' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetMetaDataDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only, because there is no WebGet.
            /// </summary>
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetPagedTcsIndicadorIndice' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetPagedTcsIndicadorIndice", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetPagedTcsIndicadorIndiceResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetPagedTcsIndicadorIndiceDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsIndicadorIndice(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetPagedTcsIndicadorIndice(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetPagedTcsIndicadorMedida' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetPagedTcsIndicadorMedida", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetPagedTcsIndicadorMedidaRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetPagedTcsIndicadorMedidaDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsIndicadorMedida(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetPagedTcsIndicadorMedida(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorIndice' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndice", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorIndice(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetTcsIndicadorIndice(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorIndiceByEntitySearch' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntitySear" +
                    "ch", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntitySearchRespon" +
                    "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorIndiceByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetTcsIndicadorIndiceByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorIndiceByEntitySearchId' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntitySear" +
                    "chId", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntitySearchIdRespon" +
                    "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntit" +
                "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorIndiceByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The Guid travels in the message body.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetTcsIndicadorIndiceByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorIndiceByEntitySearchIdNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntitySear" +
                    "chIdNoAssociations", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntitySearchId" +
                    "NoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntit" +
                "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorIndiceByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetTcsIndicadorIndiceByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorIndiceByEntitySearchNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntitySear" +
                    "chNoAssociations", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntitySearch" +
                    "NoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorIndiceByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetTcsIndicadorIndiceByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorIndiceCounting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceCounting" +
                    "", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceCountingRespon" +
                    "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceCountin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorIndiceCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a bare int, not a QueryResult, because this is an invoke operation.
            /// </summary>
            int EndGetTcsIndicadorIndiceCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorIndiceNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceNoAssocia" +
                    "tions", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceNoAssociatio" +
                    "nsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorIndiceNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorIndiceNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorIndice> EndGetTcsIndicadorIndiceNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorMedida' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedida", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorMedida(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetTcsIndicadorMedida(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorMedidaByEntitySearch' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntitySear" +
                    "ch", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntitySearchRespon" +
                    "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorMedidaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetTcsIndicadorMedidaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorMedidaByEntitySearchId' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntitySear" +
                    "chId", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntitySearchIdRespon" +
                    "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntit" +
                "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorMedidaByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetTcsIndicadorMedidaByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorMedidaByEntitySearchIdNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntitySear" +
                    "chIdNoAssociations", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntitySearchId" +
                    "NoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntit" +
                "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorMedidaByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetTcsIndicadorMedidaByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorMedidaByEntitySearchNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntitySear" +
                    "chNoAssociations", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntitySearch" +
                    "NoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorMedidaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetTcsIndicadorMedidaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorMedidaCounting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaCountin" +
                    "g", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaCountingRespon" +
                    "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaCoun" +
                "tingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorMedidaCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a bare int.
            /// </summary>
            int EndGetTcsIndicadorMedidaCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'GetTcsIndicadorMedidaNoAssociations' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaNoAssoc" +
                    "iations", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaNoAssociation" +
                    "sResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/GetTcsIndicadorMedidaNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsIndicadorMedidaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST only.
            /// </summary>
            QueryResult<TcsIndicadorMedida> EndGetTcsIndicadorMedidaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'RemoveEntitySearchId' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/RemoveEntitySearchIdResponse" +
                    "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/RemoveEntitySearchIdDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void result.
            /// </summary>
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation contract implementation for invoking the 'SubmitChanges' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsIndicadorMedidaDSDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsIndicadorMedidaDSDomainService/SubmitChangesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the processed entries, so the context can merge server-side values such as
            /// generated keys and concurrency tokens back into the tracked entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
