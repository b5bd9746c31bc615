/*
 * Client-side RIA Services domain context for the ParametrosLoja entity. It builds entity queries
 * and invoke operations that a WebDomainClient sends to the matching server domain service, and it
 * keeps loaded entities in a single entity set. Every constructor chain ends in OnCreated, which
 * adds a context-flow behavior to the WCF endpoint; the WebDomainClient overload also takes its
 * address from the service bus lookup and sets the binding timeouts. Each public query or invoke
 * method puts its arguments into a dictionary keyed by parameter name, validates them, and hands
 * them to the base class under an operation name that must match a Begin/End pair in the nested
 * service contract. Query methods only describe a load, which runs when the query is passed to
 * Load. A few helpers wrap the invoke methods with error display, or turn an example entity into a
 * serialized search.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9003.BO.ParametrosLoja {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewParametrosLojaDomainService")]
    public partial class ParametrosLojaDomainContext :DomainContext {
        
        /// <summary>
        /// Holds whatever business-context controller a caller assigns through BusinessControl. No
        /// other member here reads or writes it, so it stays null until it is set.
        /// </summary>
        private Beltaro.Tools.IBusinessContextControl bd;
        
        /// <summary>
        /// Plain read/write access to the stored controller. There are no checks, so null is
        /// accepted.
        /// </summary>
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                return bd;
            }
            set {
                bd = value;
            }
        }
    }
}

namespace Beltaro.ETL9003.BO.ParametrosLoja
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;

    public sealed partial class ParametrosLojaDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ParametrosLojaDomainContext"/> class.
        /// </summary>
        public ParametrosLojaDomainContext() : this(new WebDomainClient<IParametrosLojaDomainServiceContract>(new Uri("Beltaro-ETL9003-BO-ParametrosLoja-ParametrosLojaDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ParametrosLojaDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public ParametrosLojaDomainContext(System.Uri serviceUri) : this(new WebDomainClient<IParametrosLojaDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParametrosLojaDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The domain client to use.</param>
        public ParametrosLojaDomainContext(DomainClient domainClient) : base(domainClient)
        {
            // This is reached only when the argument's static type is DomainClient. C# overload
            // resolution sends the parameterless and Uri constructors, whose argument is a
            // WebDomainClient<IParametrosLojaDomainServiceContract>, to the more specific overload
            // below. OnCreated casts DomainClient to that type, so a client of any other type
            // makes construction fail with InvalidCastException after the base constructor has
            // already run.
            this.OnCreated();
        }

        /// <summary>
        /// This overload does not build on the client passed in. It makes a new WebDomainClient
        /// whose address is the service bus address looked up for "Beltaro.ETL9003.BO" with the
        /// .svc file name appended. UriKind.RelativeOrAbsolute accepts either form of that base
        /// address.
        /// </summary>
        public ParametrosLojaDomainContext(WebDomainClient<IParametrosLojaDomainServiceContract> domainClient) : 
                base(new WebDomainClient<IParametrosLojaDomainServiceContract>(new Uri(Beltaro.Tools.ApplicationExtension.GetServiceBusAddress(System.Windows.Application.Current, "Beltaro.ETL9003.BO") + "Beltaro-ETL9003-BO-ParametrosLoja-ParametrosLojaDomainService.svc", UriKind.RelativeOrAbsolute)))
        {
            ((System.ServiceModel.ChannelFactory)((WebDomainClient<IParametrosLojaDomainServiceContract>)this.DomainClient).ChannelFactory).Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            ((System.ServiceModel.ChannelFactory)((WebDomainClient<IParametrosLojaDomainServiceContract>)this.DomainClient).ChannelFactory).Endpoint.Binding.ReceiveTimeout = new TimeSpan(8, 0, 0);
            ((System.ServiceModel.ChannelFactory)((WebDomainClient<IParametrosLojaDomainServiceContract>)this.DomainClient).ChannelFactory).Endpoint.Binding.CloseTimeout = new TimeSpan(0, 30, 0);
            ((System.ServiceModel.ChannelFactory)((WebDomainClient<IParametrosLojaDomainServiceContract>)this.DomainClient).ChannelFactory).Endpoint.Binding.OpenTimeout = new TimeSpan(0, 30, 0);
            // By this point the endpoint binding of the newly built client has a send, close and
            // open timeout of 30 minutes each (TimeSpan(0, 30, 0)) and a receive timeout of 8
            // hours (TimeSpan(8, 0, 0)). Both these settings and the behavior OnCreated adds are
            // applied to the channel factory endpoint while the context is being built, before any
            // query or invoke can use it.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ParametrosLoja"/> entities that can be queried
        /// using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ParametrosLoja> ParametrosLojas
        {
            get
            {
                // Returns the one ParametrosLoja set registered by
                // ParametrosLojaDomainContextEntityContainer. Entities loaded by any query below
                // end up here, and adds, edits or removals made on this set are what the base
                // class's SubmitChanges sends.
                return this.EntityContainer.GetEntitySet<ParametrosLoja>();
            }
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>ClearJsonParametrosLoja</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> ClearJsonParametrosLojaQuery()
        {
            // Runs the validation declared for the named client method against the supplied
            // parameters before any request is built; null stands for an empty parameter list.
            this.ValidateMethod("ClearJsonParametrosLojaQuery", null);
            // The third argument, hasSideEffects, is false here, which matches the WebGet
            // attribute on this operation's contract method, so the query can travel as an HTTP
            // GET. The fourth argument marks the query composable, so Where, OrderBy, Skip or Take
            // added on the client are sent along with it.
            return base.CreateQuery<ParametrosLoja>("ClearJsonParametrosLoja", null, false, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>ClearParametrosLoja</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> ClearParametrosLojaQuery()
        {
            this.ValidateMethod("ClearParametrosLojaQuery", null);
            // Passes true for hasSideEffects, and its contract method has no WebGet attribute, so
            // this request is posted. Every non-Json query below follows the same pattern, while
            // the Json ones pass false.
            return base.CreateQuery<ParametrosLoja>("ClearParametrosLoja", null, true, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetJsonPagedParametrosLoja</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetJsonPagedParametrosLojaQuery(string serializedEntitySearch, int skip, int take)
        {
            // The keys must equal the parameter names of BeginGetJsonPagedParametrosLoja, because
            // the arguments reach the service by name, not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // skip and take are forwarded exactly as given, and this method checks no range. For
            // example, skip 40 and take 20 travel as those two integers inside the query request.
            this.ValidateMethod("GetJsonPagedParametrosLojaQuery", parameters);
            return base.CreateQuery<ParametrosLoja>("GetJsonPagedParametrosLoja", parameters, false, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetJsonParametrosLoja</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetJsonParametrosLojaQuery()
        {
            // Parameterless Json read. Like the other Json queries it is created without side
            // effects, matching its WebGet contract method.
            this.ValidateMethod("GetJsonParametrosLojaQuery", null);
            return base.CreateQuery<ParametrosLoja>("GetJsonParametrosLoja", null, false, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetJsonParametrosLojaByEntitySearch</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetJsonParametrosLojaByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The search string is passed through as an opaque value. Nothing here parses or
            // checks it, so a null string is sent as null.
            this.ValidateMethod("GetJsonParametrosLojaByEntitySearchQuery", parameters);
            return base.CreateQuery<ParametrosLoja>("GetJsonParametrosLojaByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetJsonParametrosLojaByEntitySearchNoAssociations</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetJsonParametrosLojaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Same request shape as GetJsonParametrosLojaByEntitySearchQuery; only the remote
            // operation name differs.
            this.ValidateMethod("GetJsonParametrosLojaByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<ParametrosLoja>("GetJsonParametrosLojaByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetJsonParametrosLojaNoAssociations</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetJsonParametrosLojaNoAssociationsQuery()
        {
            // Parameterless Json read against the NoAssociations operation, again with
            // hasSideEffects false.
            this.ValidateMethod("GetJsonParametrosLojaNoAssociationsQuery", null);
            return base.CreateQuery<ParametrosLoja>("GetJsonParametrosLojaNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetPagedParametrosLoja</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetPagedParametrosLojaQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // Same three parameters as the Json paged query, but hasSideEffects is true below, so
            // this form is posted rather than carried in a GET request.
            this.ValidateMethod("GetPagedParametrosLojaQuery", parameters);
            return base.CreateQuery<ParametrosLoja>("GetPagedParametrosLoja", parameters, true, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetParametrosLoja</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetParametrosLojaQuery()
        {
            // Unfiltered read through the posted form of the query.
            this.ValidateMethod("GetParametrosLojaQuery", null);
            return base.CreateQuery<ParametrosLoja>("GetParametrosLoja", null, true, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetParametrosLojaByEntitySearch</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetParametrosLojaByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This is the query GetParametrosLojaByExample returns, fed with the serialized search
            // built from an example entity.
            this.ValidateMethod("GetParametrosLojaByEntitySearchQuery", parameters);
            return base.CreateQuery<ParametrosLoja>("GetParametrosLojaByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetParametrosLojaByEntitySearchId</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetParametrosLojaByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // Takes a Guid in place of search text. SetEntitySearchId and DeleteEntitySearchId
            // send and withdraw an id of the same type together with a searchDefinition string,
            // but this method does not check that such an id was sent first.
            this.ValidateMethod("GetParametrosLojaByEntitySearchIdQuery", parameters);
            return base.CreateQuery<ParametrosLoja>("GetParametrosLojaByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetParametrosLojaByEntitySearchIdNoAssociations</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetParametrosLojaByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // Guid-keyed variant that targets the NoAssociations operation; the request shape is
            // identical to GetParametrosLojaByEntitySearchIdQuery.
            this.ValidateMethod("GetParametrosLojaByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<ParametrosLoja>("GetParametrosLojaByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetParametrosLojaByEntitySearchNoAssociations</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetParametrosLojaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This is the query GetParametrosLojaByExampleNoAssociations returns.
            this.ValidateMethod("GetParametrosLojaByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<ParametrosLoja>("GetParametrosLojaByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates new instance of <see cref="EntityQuery{T}"/> to load the entities returned by the
        /// remote <c>GetParametrosLojaNoAssociations</c> method.
        /// </summary>
        public EntityQuery<ParametrosLoja> GetParametrosLojaNoAssociationsQuery()
        {
            // Parameterless posted read against the NoAssociations operation.
            this.ValidateMethod("GetParametrosLojaNoAssociationsQuery", null);
            return base.CreateQuery<ParametrosLoja>("GetParametrosLojaNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the remote <c>AddEntitySearchId</c> method.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            // typeof(void) tells the base class no return value is expected, and true marks the
            // call as having side effects. The callback and userState are handed to the operation
            // to run on completion; SetEntitySearchId uses this overload.
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the remote <c>AddEntitySearchId</c> method.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Same remote call without a callback. The caller follows completion through the
            // returned InvokeOperation instead.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the remote <c>GetJsonMetaData</c> method.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // hasSideEffects is false for GetJsonMetaData, in line with the WebGet attribute on
            // BeginGetJsonMetaData, while GetMetaData passes true for the same single string
            // parameter. The string result is read from the operation's Value after completion.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Invokes the remote <c>GetJsonMetaData</c> method.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // Goes through the non-generic base InvokeOperation and casts the result. The cast
            // relies on the base returning an operation typed by the string return type given.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the remote <c>GetMetaData</c> method.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // Posted form of the metadata call, taking the same entityName key as GetJsonMetaData.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the remote <c>GetMetaData</c> method.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // Same cast pattern as the plain GetJsonMetaData overload, with hasSideEffects true.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the remote <c>GetParametrosLojaCounting</c> method.
        /// </summary>
        public InvokeOperation<int> GetParametrosLojaCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetParametrosLojaCounting", parameters);
            // Sends the serialized search and expects an int back, typed by typeof(int). The count
            // is read from the operation's Value once it completes without error.
            return this.InvokeOperation<int>("GetParametrosLojaCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the remote <c>GetParametrosLojaCounting</c> method.
        /// </summary>
        public InvokeOperation<int> GetParametrosLojaCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetParametrosLojaCounting", parameters);
            // Plain overload of the count call; the result is cast to InvokeOperation<int> as in
            // the other plain overloads.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetParametrosLojaCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the remote <c>RemoveEntitySearchId</c> method.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Counterpart of AddEntitySearchId that takes only the Guid. DeleteEntitySearchId uses
            // this overload.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the remote <c>RemoveEntitySearchId</c> method.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Same removal without a callback.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        protected override EntityContainer CreateEntityContainer()
        {
            // The DomainContext base class calls this to build its container. A container without
            // a ParametrosLoja set would leave the ParametrosLojas property with no set to return.
            return new ParametrosLojaDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Implementation of contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IParametrosLojaDomainServiceContract
        {
            
            /// <summary>
            /// Each remote operation is a Begin/End pair in the asynchronous pattern
            /// (AsyncPattern=true). WebDomainClient finds the pair from the operation name passed
            /// in the methods above, prefixed with Begin or End, so renaming either side breaks the
            /// call. Action and ReplyAction must equal the server's values, and DomainServiceFault
            /// is the declared error reply.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/AddEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End methods returning void pair with the typeof(void) invoke calls above. Their
            /// result carries only completion or an error.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this operation be called with an HTTP GET, which is why
            /// ClearJsonParametrosLojaQuery passes false for hasSideEffects.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/ClearJsonParametrosLoja", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/ClearJsonParametrosLojaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/ClearJsonParametrosLojaDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonParametrosLoja(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query End methods return QueryResult&lt;ParametrosLoja&gt;, from which the base
            /// class takes the entities that go into the ParametrosLojas set.
            /// </summary>
            QueryResult<ParametrosLoja> EndClearJsonParametrosLoja(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet here, in line with ClearParametrosLojaQuery passing true for side effects.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/ClearParametrosLoja", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/ClearParametrosLojaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/ClearParametrosLojaDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearParametrosLoja(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndClearParametrosLoja(System.IAsyncResult result);
            
            /// <summary>
            /// The entityName parameter name here is the dictionary key both GetJsonMetaData
            /// overloads use.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetJsonMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonMetaDataDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string returned here becomes the Value of the InvokeOperation&lt;string&gt; that
            /// GetJsonMetaData returns.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// The names serializedEntitySearch, skip and take here are the keys
            /// GetJsonPagedParametrosLojaQuery puts into its dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonPagedParametrosLoja", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetJsonPagedParametrosLojaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonPagedParametrosLojaDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedParametrosLoja(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetJsonPagedParametrosLoja(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless GET operation behind GetJsonParametrosLojaQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLoja", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonParametrosLoja(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetJsonParametrosLoja(System.IAsyncResult result);
            
            /// <summary>
            /// Takes only the serialized search, which matches the single key used by
            /// GetJsonParametrosLojaByEntitySearchQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaByEntitySearch", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaByEntitySearchDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonParametrosLojaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetJsonParametrosLojaByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaByEntitySearchNo" +
                "Associations", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaByEntitySearchNoAs" +
                    "sociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaByEntitySearchNo" +
                    "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonParametrosLojaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetJsonParametrosLojaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaNoAssociation" +
                "s", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetJsonParametrosLojaNoAssociationsDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonParametrosLojaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetJsonParametrosLojaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Posted counterpart of GetJsonMetaData, with no WebGet attribute.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetMetaData", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetMetaDataDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Paged operation without WebGet; the posted GetPagedParametrosLojaQuery uses the same
            /// three keys.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetPagedParametrosLoja", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetPagedParametrosLojaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetPagedParametrosLojaDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedParametrosLoja(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetPagedParametrosLoja(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless posted operation behind GetParametrosLojaQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLoja", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParametrosLoja(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetParametrosLoja(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearch", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParametrosLojaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetParametrosLojaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// The Guid parameter name entitySearchId matches the key both Guid-keyed query methods
            /// add.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchId", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchId" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParametrosLojaByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetParametrosLojaByEntitySearchId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchIdNo" +
                "Associations", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchIdNoAsso" +
                    "ciationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchId" +
                    "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParametrosLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetParametrosLojaByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchNo" +
                "Associations", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchNoAsso" +
                    "ciationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaByEntitySearchNo" +
                    "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParametrosLojaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetParametrosLojaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Count operation: it takes a serialized search like the filtered queries but returns
            /// a plain int instead of entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaCounting", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaCountingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParametrosLojaCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This int becomes the Value of the InvokeOperation&lt;int&gt; from
            /// GetParametrosLojaCounting.
            /// </summary>
            int EndGetParametrosLojaCounting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaNoAssociations", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/GetParametrosLojaNoAssociationsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParametrosLojaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ParametrosLoja> EndGetParametrosLojaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Takes only the Guid, matching RemoveEntitySearchId's single dictionary entry.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/RemoveEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/RemoveEntitySearchIdDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// The base class's SubmitChanges sends the pending adds, edits and removals from the
            /// ParametrosLojas set through this pair as ChangeSetEntry items.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ParametrosLojaDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ParametrosLojaDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ParametrosLojaDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the service's result for each submitted change, which the
            /// base class applies back to the client entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Adds an ID to the entity search mapping
        /// </summary>
        public void SetEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.Action<bool> completed)
        {
            // Uses the callback overload with a null userState, so the lambda is the only place
            // the outcome is handled.
            AddEntitySearchId(entitySearchId, searchDefinition, result =>
                {
                    // A failure of the remote call is reported here through the operation rather
                    // than thrown at the call site.
                    if (result. HasError)
                    {
                        Beltaro.Tools.ApplicationExtension.ShowException(System.Windows.Application.Current, result.Error);
                        // Marking the error handled keeps the framework from raising it as an
                        // unhandled exception once the callback returns, so the user sees it only
                        // through ShowException.
                        result.MarkErrorAsHandled();
                    }
                    // completed receives HasError, not success: true means the call failed and
                    // false means it succeeded. A null completed is skipped, and when present it
                    // runs after the error has been shown.
                    completed?.Invoke(result.HasError);
                }, null);
        }
        
        /// <summary>
        /// Deletes an ID to the entity search mapping
        /// </summary>
        public void DeleteEntitySearchId(System.Guid entitySearchId)
        {
            // Unlike SetEntitySearchId, this offers no completion callback, so callers cannot tell
            // when or whether the removal finished. Errors are only shown to the user.
            RemoveEntitySearchId(entitySearchId, result =>
                {
                    if (result. HasError)
                    {
                        Beltaro.Tools.ApplicationExtension.ShowException(System.Windows.Application.Current, result.Error);
                        // Marking the error handled stops the framework from raising it again
                        // after this callback returns.
                        result.MarkErrorAsHandled();
                    }
                }, null);
        }
        
        /// <summary>
        /// Returns the query filtered based on the specified parameters
        /// </summary>
        public EntityQuery<ParametrosLoja> GetParametrosLojaByExample(ParametrosLoja entity)
        {
            // Turns the example entity into a list of EntitySearch criteria through the shared
            // tool class, which decides which properties become criteria.
            List<Beltaro.Tools.EntitySearch> lst = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized to a string because the remote operation takes the search as
            // serializedEntitySearch text.
            string query = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(lst);
            // Returns an unexecuted, composable query; nothing is sent until the caller loads it.
            return GetParametrosLojaByEntitySearchQuery(query);
        }
        
        /// <summary>
        /// Returns the query filtered based on the specified parameters
        /// </summary>
        public EntityQuery<ParametrosLoja> GetParametrosLojaByExampleNoAssociations(ParametrosLoja entity)
        {
            List<Beltaro.Tools.EntitySearch> lst = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string query = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(lst);
            // Same conversion as GetParametrosLojaByExample, but routed to the NoAssociations
            // query.
            return GetParametrosLojaByEntitySearchNoAssociationsQuery(query);
        }
        
        /// <summary>
        /// Adds the context flow behavior to the service endpoint.
        /// </summary>
        private void OnCreated()
        {
            // Direct cast: it throws InvalidCastException if the context was built with a
            // DomainClient that is not a WebDomainClient<IParametrosLojaDomainServiceContract>.
            WebDomainClient<IParametrosLojaDomainServiceContract> client = (WebDomainClient<IParametrosLojaDomainServiceContract>)this.DomainClient;
            // A new behavior object per context is added to this client's endpoint behaviors.
            // Every constructor chain calls OnCreated exactly once, so each context adds one
            // behavior to the client it ends up using.
            Beltaro.Tools.ContextFlowEndpointBehavior behavior = new Beltaro.Tools.ContextFlowEndpointBehavior();
            ((System.ServiceModel.ChannelFactory)client.ChannelFactory).Endpoint.Behaviors.Add(behavior);
        }
        
        /// <summary>
        /// Contains the entity sets of the DomainContext.
        /// </summary>
        internal sealed class ParametrosLojaDomainContextEntityContainer : EntityContainer
        {
            
            public ParametrosLojaDomainContextEntityContainer()
            {
                // EntitySetOperations.All permits add, edit and remove on the set, so all three
                // kinds of change can be made on the client and submitted. A narrower value would
                // make the set reject the omitted kinds.
                this.CreateEntitySet<ParametrosLoja>(EntitySetOperations.All);
            }
        }
    }
}

#pragma warning restore 1591
