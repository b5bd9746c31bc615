#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsParametroGrupo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;

    /// <summary>
    /// The attribute ties this client type to a domain service identifier. All three constructors
    /// end in base(domainClient). The parameterless one wraps a relative .svc address in a
    /// WebDomainClient, so the address is resolved against the application's own location rather
    /// than a fixed host. The Uri one does the same with an address the caller chooses, and the
    /// third accepts any DomainClient, so a caller can supply a client other than WebDomainClient.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewTcsParametroGrupoDomainService")]
    public sealed class TcsParametroGrupoDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsParametroGrupoDomainContext"/> class.
        /// </summary>
        public TcsParametroGrupoDomainContext() : 
                this(new WebDomainClient<ITcsParametroGrupoDomainServiceContract>(new Uri("Beltaro-TCS0101-BO-TcsParametroGrupo-TcsParametroGrupoDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsParametroGrupoDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri of a service that exposes the required service contract.</param>
        public TcsParametroGrupoDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ITcsParametroGrupoDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsParametroGrupoDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">DomainClient instance that provides service contract implementation.</param>
        public TcsParametroGrupoDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="TcsParametroGrupo"/> entities that can be queried using this <see cref="DomainContext"/>, as well as the set of entities that have been loaded or attached.
        /// </summary>
        public EntitySet<TcsParametroGrupo> TcsParametroGrupos
        {
            // Each read returns the same set, the one the nested container registers when it is
            // built; no new set is created. Whichever query operation an entity comes from, it
            // lands in this one collection.
            get
            {
                // GetEntitySet only finds a set that the container registered for this type, so
                // this getter depends on the CreateEntitySet call in
                // TcsParametroGrupoDomainContextEntityContainer below.
                return this.EntityContainer.GetEntitySet<TcsParametroGrupo>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'ClearJsonTcsParametroGrupo'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> ClearJsonTcsParametroGrupoQuery()
        {
            // Null means there are no parameters to check. The string is this client method's own
            // name, which ValidateMethod uses to look up the method, so it has to change whenever
            // the method is renamed. The name given to CreateQuery on the next line is the server
            // operation instead.
            this.ValidateMethod("ClearJsonTcsParametroGrupoQuery", null);
            // After the operation name come no parameters, hasSideEffects false and isComposable
            // true. The false flag matches the WebGetAttribute on BeginClearJsonTcsParametroGrupo
            // in the contract below. Composable means the caller may add Where, OrderBy, Skip or
            // Take to the returned query before loading it.
            return base.CreateQuery<TcsParametroGrupo>("ClearJsonTcsParametroGrupo", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'ClearTcsParametroGrupo'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> ClearTcsParametroGrupoQuery()
        {
            this.ValidateMethod("ClearTcsParametroGrupoQuery", null);
            // Unlike the Json variant, this query is flagged as having side effects. That matches
            // BeginClearTcsParametroGrupo, which has no WebGetAttribute.
            return base.CreateQuery<TcsParametroGrupo>("ClearTcsParametroGrupo", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetJsonPagedTcsParametroGrupo'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetJsonPagedTcsParametroGrupoQuery(string serializedEntitySearch, int skip, int take)
        {
            // Each call builds a new dictionary, so one query's arguments never carry over into
            // another. The keys are bound to the server operation's parameters by name and must
            // match them exactly.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null search string is stored as it is, because Dictionary.Add accepts null values.
            // Any rejection of null is left to ValidateMethod or the server.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take are sent exactly as given, with no range check here. For example, skip
            // 40 and take 20 reach the server as 40 and 20. Any Skip or Take the caller composes
            // onto the returned query is sent separately from these two parameters.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // Validation runs before the query object exists, so arguments that fail it throw here
            // rather than when the query is loaded.
            this.ValidateMethod("GetJsonPagedTcsParametroGrupoQuery", parameters);
            // hasSideEffects is false here, matching the WebGetAttribute on
            // BeginGetJsonPagedTcsParametroGrupo.
            return base.CreateQuery<TcsParametroGrupo>("GetJsonPagedTcsParametroGrupo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetJsonTcsParametroGrupo'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetJsonTcsParametroGrupoQuery()
        {
            this.ValidateMethod("GetJsonTcsParametroGrupoQuery", null);
            // Every query whose operation name starts with GetJson or ClearJson passes false for
            // side effects, and each of those operations carries WebGetAttribute in the contract.
            return base.CreateQuery<TcsParametroGrupo>("GetJsonTcsParametroGrupo", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetJsonTcsParametroGrupoByEntitySearch'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetJsonTcsParametroGrupoByEntitySearchQuery(string serializedEntitySearch)
        {
            // Only the serialized search goes to the server. This context neither builds nor
            // parses it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroGrupoByEntitySearchQuery", parameters);
            // This has the same shape as GetTcsParametroGrupoByEntitySearchQuery and differs only
            // in the operation name and the false side-effect flag.
            return base.CreateQuery<TcsParametroGrupo>("GetJsonTcsParametroGrupoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetJsonTcsParametroGrupoByEntitySearchNoAssociations'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetJsonTcsParametroGrupoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsParametroGrupoByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations results share the entity set with the results of the plain
            // operations, so loading both kinds fills one collection.
            return base.CreateQuery<TcsParametroGrupo>("GetJsonTcsParametroGrupoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetJsonTcsParametroGrupoNoAssociations'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetJsonTcsParametroGrupoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsParametroGrupoNoAssociationsQuery", null);
            // This parameterless query is side-effect free, matching the WebGetAttribute on
            // BeginGetJsonTcsParametroGrupoNoAssociations.
            return base.CreateQuery<TcsParametroGrupo>("GetJsonTcsParametroGrupoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetPagedTcsParametroGrupo'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetPagedTcsParametroGrupoQuery(string serializedEntitySearch, int skip, int take)
        {
            // The keys and their order match the Begin method in the contract, which lists
            // serializedEntitySearch, skip and take in the same order.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsParametroGrupoQuery", parameters);
            // The parameters are the same as the Json paged query, but hasSideEffects is true,
            // matching BeginGetPagedTcsParametroGrupo, which has no WebGetAttribute.
            return base.CreateQuery<TcsParametroGrupo>("GetPagedTcsParametroGrupo", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetTcsParametroGrupo'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetTcsParametroGrupoQuery()
        {
            this.ValidateMethod("GetTcsParametroGrupoQuery", null);
            // Every query whose name does not start with GetJson or ClearJson passes true for side
            // effects, and none of those contract operations has WebGetAttribute.
            return base.CreateQuery<TcsParametroGrupo>("GetTcsParametroGrupo", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetTcsParametroGrupoByEntitySearch'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroGrupoByEntitySearchQuery", parameters);
            // This has the same arguments as the Json search query; only the operation name and
            // the side-effect flag differ.
            return base.CreateQuery<TcsParametroGrupo>("GetTcsParametroGrupoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetTcsParametroGrupoByEntitySearchId'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A Guid is a value type, so this entry can never be null, unlike the string search
            // parameters of the other queries.
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroGrupoByEntitySearchIdQuery", parameters);
            // This operation looks entities up by a Guid rather than a serialized search.
            // AddEntitySearchId and RemoveEntitySearchId take a Guid under the same parameter
            // name, entitySearchId.
            return base.CreateQuery<TcsParametroGrupo>("GetTcsParametroGrupoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetTcsParametroGrupoByEntitySearchIdNoAssociations'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroGrupoByEntitySearchIdNoAssociationsQuery", parameters);
            // This is the same call as GetTcsParametroGrupoByEntitySearchIdQuery with a different
            // operation name. The result still fills the shared TcsParametroGrupos set.
            return base.CreateQuery<TcsParametroGrupo>("GetTcsParametroGrupoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetTcsParametroGrupoByEntitySearchNoAssociations'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroGrupoByEntitySearchNoAssociationsQuery", parameters);
            // The side-effect flag is true, as it is for every non-Json query in this context.
            return base.CreateQuery<TcsParametroGrupo>("GetTcsParametroGrupoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the 'GetTcsParametroGrupoNoAssociations'.
        /// </summary>
        public EntityQuery<TcsParametroGrupo> GetTcsParametroGrupoNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsParametroGrupoNoAssociationsQuery", null);
            // No parameters are sent. The query stays composable, so the caller can still narrow
            // or page it on the client side before loading.
            return base.CreateQuery<TcsParametroGrupo>("GetTcsParametroGrupoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            // This overload takes a callback and userState. The other overload below builds the
            // same dictionary and passes null for both.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // searchDefinition is sent as given; null is allowed into the dictionary.
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) marks an operation with no return value, and hasSideEffects true
            // matches the contract's lack of WebGetAttribute. The callback receives the finished
            // operation, with its Error set if the call failed, and userState is passed back on
            // it.
            return base.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Without a callback, the caller learns the outcome from the returned operation's
            // Completed event or its IsComplete and Error properties.
            return base.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        public InvokeOperation<String> GetJsonMetaData(string entityName, Action<InvokeOperation<String>> callback, object userState)
        {
            // entityName is the only argument. How it is interpreted is up to the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The generic InvokeOperation<string> gives the callback a typed operation whose Value
            // is the returned string. hasSideEffects false matches the WebGetAttribute on
            // BeginGetJsonMetaData.
            return base.InvokeOperation<System.String>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        public InvokeOperation<String> GetJsonMetaData(string entityName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // This overload calls the non-generic InvokeOperation and casts the result. The cast
            // only succeeds if the object built for return type string is an
            // InvokeOperation<string>; otherwise an InvalidCastException is thrown here.
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        public InvokeOperation<String> GetMetaData(string entityName, Action<InvokeOperation<String>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // GetMetaData differs from GetJsonMetaData only in the operation name and the true
            // side-effect flag, which matches BeginGetMetaData having no WebGetAttribute.
            return base.InvokeOperation<System.String>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        public InvokeOperation<String> GetMetaData(string entityName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // The cast works as in the callback-free GetJsonMetaData overload, and the flag is
            // true as in the overload above.
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsParametroGrupoCounting' operation.
        /// </summary>
        public InvokeOperation<int> GetTcsParametroGrupoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroGrupoCounting", parameters);
            // The count arrives as an int in the operation's Value once the call completes. It
            // takes the same serializedEntitySearch parameter as the paged and search queries, but
            // it returns no entities and leaves the entity set untouched.
            return base.InvokeOperation<int>("GetTcsParametroGrupoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetTcsParametroGrupoCounting' operation.
        /// </summary>
        public InvokeOperation<int> GetTcsParametroGrupoCounting(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroGrupoCounting", parameters);
            // This casts to InvokeOperation<int> in the same way the metadata overloads cast to
            // string. Until the call completes, Value holds no result.
            return ((InvokeOperation<int>)(base.InvokeOperation("GetTcsParametroGrupoCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // This is the removal counterpart of AddEntitySearchId. It takes only the Guid and
            // returns nothing but the operation's completion state.
            return base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // This builds the same dictionary as the callback overload and passes null for the
            // callback and the user state.
            return base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> type that this <see cref="DomainContext"/> works with.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this rather than any code here. Returning a new
            // container gives each context instance its own entity tracking, apart from other
            // instances.
            return new TcsParametroGrupoDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the 'TcsParametroGrupoDomainService' domain service.
        /// </summary>
        [ServiceContract()]
        public interface ITcsParametroGrupoDomainServiceContract
        {
            /// <summary>
            /// Each operation here is a Begin/End pair under the asynchronous pattern: the client
            /// calls Begin with a callback, then End to get the result. The Action and ReplyAction
            /// strings must match the server's exactly. The FaultContract lets server errors come
            /// back as a DomainServiceFault.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/AddEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/AddEntitySearchIdDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End returns no value, but a fault from the service is still raised as an
            /// exception when End is called.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// WebGetAttribute lets this operation be called with an HTTP GET, matching
            /// hasSideEffects false in ClearJsonTcsParametroGrupoQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/ClearJsonTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/ClearJsonTcsParametroGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/ClearJsonTcsParametroGrupoDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsParametroGrupo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A query's End returns QueryResult&lt;TcsParametroGrupo&gt;, which carries the
            /// entities that the base context merges into the TcsParametroGrupos set.
            /// </summary>
            QueryResult<TcsParametroGrupo> EndClearJsonTcsParametroGrupo(System.IAsyncResult result);
            
            /// <summary>
            /// There is no WebGetAttribute here, matching hasSideEffects true in
            /// ClearTcsParametroGrupoQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/ClearTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/ClearTcsParametroGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/ClearTcsParametroGrupoDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsParametroGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndClearTcsParametroGrupo(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin method takes entityName under the same name as the dictionary key in
            /// GetJsonMetaData.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonMetaDataDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns a plain string rather than a QueryResult, so the result bypasses the
            /// entity set and ends up in InvokeOperation&lt;string&gt;.Value.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin parameters follow the same names and order as the dictionary keys in
            /// GetJsonPagedTcsParametroGrupoQuery: serializedEntitySearch, skip, take.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonPagedTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonPagedTcsParametroGrupoR" +
                "esponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonPagedTcsParametroGrupo" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsParametroGrupo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetJsonPagedTcsParametroGrupo(System.IAsyncResult result);
            
            /// <summary>
            /// This parameterless GET operation backs GetJsonTcsParametroGrupoQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoRespon" +
                "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsParametroGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetJsonTcsParametroGrupo(System.IAsyncResult result);
            
            /// <summary>
            /// This backs GetJsonTcsParametroGrupoByEntitySearchQuery and takes the serialized
            /// search as its only argument besides the async pair.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoByEntityS" +
                "earch", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoByEntitySearchRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsParametroGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetJsonTcsParametroGrupoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// This backs GetJsonTcsParametroGrupoByEntitySearchNoAssociationsQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoByEntityS" +
                "earchNoAssociations", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoByEnt" +
                    "itySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsParametroGrupoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetJsonTcsParametroGrupoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This backs GetJsonTcsParametroGrupoNoAssociationsQuery and takes no arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoNoAssocia" +
                "tions", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoNoAssociations" +
                    "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetJsonTcsParametroGrupoNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsParametroGrupoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetJsonTcsParametroGrupoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// There is no WebGetAttribute here, matching the true side-effect flag used by both
            /// GetMetaData overloads.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetMetaDataDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Like EndGetJsonMetaData, this returns a string that never enters the entity set.
            /// </summary>
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// This is the non-Json paged operation; without WebGetAttribute it pairs with
            /// hasSideEffects true in GetPagedTcsParametroGrupoQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetPagedTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetPagedTcsParametroGrupoRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetPagedTcsParametroGrupoDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsParametroGrupo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetPagedTcsParametroGrupo(System.IAsyncResult result);
            
            /// <summary>
            /// This backs GetTcsParametroGrupoQuery; it takes no arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupo", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsParametroGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetTcsParametroGrupo(System.IAsyncResult result);
            
            /// <summary>
            /// This backs GetTcsParametroGrupoByEntitySearchQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntitySearc" +
                "h", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntitySearchResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntityS" +
                "earchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsParametroGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetTcsParametroGrupoByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Its Begin method takes the Guid entitySearchId, matching the dictionary key in
            /// GetTcsParametroGrupoByEntitySearchIdQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntitySearc" +
                "hId", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntitySearchIdRespon" +
                    "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntityS" +
                "earchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsParametroGrupoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetTcsParametroGrupoByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// This backs GetTcsParametroGrupoByEntitySearchIdNoAssociationsQuery with the same
            /// Guid parameter.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntitySearc" +
                "hIdNoAssociations", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntitySe" +
                    "archIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntityS" +
                "earchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsParametroGrupoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetTcsParametroGrupoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This backs GetTcsParametroGrupoByEntitySearchNoAssociationsQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntitySearc" +
                "hNoAssociations", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntitySe" +
                    "archNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoByEntityS" +
                "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsParametroGrupoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetTcsParametroGrupoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This takes the serialized search and backs both GetTcsParametroGrupoCounting
            /// overloads.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoCounting", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoCountin" +
                "gResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoCounting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsParametroGrupoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns an int, which becomes the Value of the InvokeOperation&lt;int&gt;.
            /// </summary>
            int EndGetTcsParametroGrupoCounting(System.IAsyncResult result);
            
            /// <summary>
            /// This backs GetTcsParametroGrupoNoAssociationsQuery; it takes no arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoNoAssociation" +
                "s", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoNoAssociationsRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/GetTcsParametroGrupoNoAssoci" +
                "ationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsParametroGrupoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsParametroGrupo> EndGetTcsParametroGrupoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// This takes only the Guid, matching the single dictionary entry in both
            /// RemoveEntitySearchId overloads.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/RemoveEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/RemoveEntitySearchIdDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// No public method in this class calls this pair directly. The base DomainContext uses
            /// it when changes are submitted, sending each pending insert, update or delete from
            /// the entity set as a ChangeSetEntry.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsParametroGrupoDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsParametroGrupoDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsParametroGrupoDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns the processed change set entries, which carry the server's results for
            /// each submitted change.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Provides an EntityContainer that contains EntitySet properties. EntitySet properties are strongly-typed collection wrappers
        /// that can be used to query for entities or add or remove entities.
        /// </summary>
        internal sealed class TcsParametroGrupoDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// This container is built by CreateEntityContainer above and holds the only entity set
            /// this context exposes.
            /// </summary>
            public TcsParametroGrupoDomainContextEntityContainer()
            {
                // EntitySetOperations.All allows entities in the set to be added, edited and
                // removed on the client. Those changes are what SubmitChanges later sends to the
                // service.
                this.CreateEntitySet<TcsParametroGrupo>(EntitySetOperations.All);
            }
        }
    }
}

#pragma warning restore 1591
