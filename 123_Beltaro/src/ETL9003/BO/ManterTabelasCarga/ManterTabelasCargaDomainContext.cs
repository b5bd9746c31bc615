/*
 * Client-side access to a domain service for LjEtlCarga and LjEtlCargaColuna. Each public method
 * packs its arguments into a dictionary keyed by parameter name, checks them with ValidateMethod,
 * and passes an operation name and flags to CreateQuery or InvokeOperation. The WebDomainClient
 * then calls the Begin/End pair of that name on the nested service contract. Loaded entities land
 * in a container holding one entity set per type. The ByExample helpers serialize an example
 * entity into the string the ByEntitySearch queries take. Operation names, dictionary keys and
 * contract members are matched by string, so they must change together.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.Web;
namespace Beltaro.ETL9003.BO.ManterTabelasCarga
{
    /// <summary>
    /// Contexto de domínio para o serviço de domínio 'ManterTabelasCargaDomainService'.
    /// </summary>
    [DomainIdentifierAttribute("ProcessorOverviewManterTabelasCargaDomainService")]
    public sealed partial class ManterTabelasCargaDomainContext : DomainContext
    {
		/// <summary>
		/// Backing field for BusinessControl. No constructor sets it, so it stays null until a
		/// caller assigns a value.
		/// </summary>
		private Beltaro.Tools.IBusinessContextControl bcc;
		/// <summary>
		/// Plain get/set holder with no change notification or checks. A read returns exactly the
		/// last value assigned.
		/// </summary>
		public Beltaro.Tools.IBusinessContextControl BusinessControl 
		{ 
			get { return this.bcc; } 
			set{this.bcc = value;} 
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="ManterTabelasCargaDomainContext"/>.
        /// </summary>
        public ManterTabelasCargaDomainContext() : 
                this(new WebDomainClient<IManterTabelasCargaDomainServiceContract>(new Uri("Beltaro-ETL9003-BO-ManterTabelasCarga-ManterTabelasCargaDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="ManterTabelasCargaDomainContext"/> com o URI do serviço especificado.
        /// </summary>
        public ManterTabelasCargaDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IManterTabelasCargaDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="ManterTabelasCargaDomainContext"/> com o <paramref name="domainClient"/> especificado.
        /// </summary>
        public ManterTabelasCargaDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated is implemented in the other part of this class, where it casts
            // DomainClient to WebDomainClient of the nested contract and adds an endpoint
            // behavior. A domainClient of any other DomainClient type makes that cast throw here.
            // The two constructors above pass a
            // WebDomainClient<IManterTabelasCargaDomainServiceContract>, and C# overload
            // resolution prefers the constructor with that more specific parameter type, declared
            // in the other part. So those two calls bind there and do not run this line.
            this.OnCreated();
        }

        /// <summary>
        /// Obtém o conjunto de instâncias de entidade 'LjEtlCarga' carregadas neste contexto.
        /// </summary>
        public EntitySet<LjEtlCarga> LjEtlCargas
        {
            get
            {
                // The nested container registers a LjEtlCarga set in its constructor, so this
                // lookup always finds it. Entities from LjEtlCarga loads, and entities the caller
                // adds, are tracked in this set and later sent by SubmitChanges.
                return base.EntityContainer.GetEntitySet<LjEtlCarga>();
            }
        }
        #region Métodos de invocação

        /// <summary>
        /// Chama o método 'AddEntitySearchId'.
        /// </summary>
        public InvokeOperation AddEntitySearchId(Guid entitySearchId, string searchDefinition, System.Action<InvokeOperation> callback, object userState)
        {
            // The keys must equal the parameter names of BeginAddEntitySearchId in the contract,
            // because the domain client binds the values to the Begin method by name. Both values
            // are sent as given, and a null searchDefinition is not rejected in this method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            // ValidateMethod checks the values against any validation rules declared for this
            // method name before anything is sent. It throws instead of starting the call when
            // they fail, so the returned operation is never created for invalid input.
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) marks an operation with no return value. hasSideEffects is true,
            // matching the contract entry, which has no WebGet attribute. The callback receives
            // the finished InvokeOperation, with userState available on it.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Chama o método 'AddEntitySearchId'.
        /// </summary>
        public InvokeOperation AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // The same call with no callback or user state. The caller learns of completion
            // through the returned InvokeOperation, for example its Completed event or HasError,
            // and must mark any error as handled itself.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Chama o método 'ClearJsonLjEtlCargaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> ClearJsonLjEtlCargaQuery()
        {
            // A null dictionary tells ValidateMethod and CreateQuery that this operation takes no
            // arguments.
            this.ValidateMethod("ClearJsonLjEtlCargaQuery", null);
            // Passes hasSideEffects false, which the contract mirrors with WebGet on
            // BeginClearJsonLjEtlCarga. isComposable true lets the caller append LINQ operators
            // such as Where or OrderBy before loading. Building the query sends nothing; the
            // request goes out only when the query is passed to Load.
            return this.CreateQuery<LjEtlCarga>("ClearJsonLjEtlCarga", null, false, true);
        }
        
        /// <summary>
        /// Chama o método 'ClearJsonLjEtlCargaColunaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> ClearJsonLjEtlCargaColunaQuery()
        {
            this.ValidateMethod("ClearJsonLjEtlCargaColunaQuery", null);
            // The same no-argument, side-effect-free pattern for LjEtlCargaColuna. Rows returned
            // by Load merge into the LjEtlCargaColuna set that the container registers.
            return this.CreateQuery<LjEtlCargaColuna>("ClearJsonLjEtlCargaColuna", null, false, true);
        }
        
        /// <summary>
        /// Chama o método 'ClearLjEtlCargaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> ClearLjEtlCargaQuery()
        {
            this.ValidateMethod("ClearLjEtlCargaQuery", null);
            // Unlike the Json variant, this passes hasSideEffects true, and the ClearLjEtlCarga
            // contract entry accordingly has no WebGet. Across this class, every operation whose
            // name contains Json passes false, and every other operation passes true.
            return this.CreateQuery<LjEtlCarga>("ClearLjEtlCarga", null, true, true);
        }
        
        /// <summary>
        /// Chama o método 'ClearLjEtlCargaColunaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> ClearLjEtlCargaColunaQuery()
        {
            this.ValidateMethod("ClearLjEtlCargaColunaQuery", null);
            // hasSideEffects true pairs with a contract entry that lacks WebGet. Keep this flag
            // and that attribute together when changing either one.
            return this.CreateQuery<LjEtlCargaColuna>("ClearLjEtlCargaColuna", null, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonLjEtlCargaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetJsonLjEtlCargaQuery()
        {
            this.ValidateMethod("GetJsonLjEtlCargaQuery", null);
            // The plain, parameterless Json query for LjEtlCarga. It is sent through the GET entry
            // BeginGetJsonLjEtlCarga and is composable on the client.
            return this.CreateQuery<LjEtlCarga>("GetJsonLjEtlCarga", null, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonLjEtlCargaByEntitySearchQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetJsonLjEtlCargaByEntitySearchQuery(string serializedEntitySearch)
        {
            // serializedEntitySearch is passed as one opaque string. GetLjEtlCargaByExample shows
            // how such a string is built from an example entity: a List of EntitySearch serialized
            // by SerializationManager.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlCargaByEntitySearchQuery", parameters);
            // Because the contract marks this operation WebGet, the serialized search goes into
            // the request URL rather than a message body. Very long search strings therefore grow
            // the URL.
            return this.CreateQuery<LjEtlCarga>("GetJsonLjEtlCargaByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonLjEtlCargaByEntitySearchNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetJsonLjEtlCargaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlCargaByEntitySearchNoAssociationsQuery", parameters);
            // Takes the same serializedEntitySearch as the ByEntitySearch query but names a
            // separate server operation. On the client, the two differ only in that operation
            // name.
            return this.CreateQuery<LjEtlCarga>("GetJsonLjEtlCargaByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonLjEtlCargaColunaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetJsonLjEtlCargaColunaQuery()
        {
            this.ValidateMethod("GetJsonLjEtlCargaColunaQuery", null);
            // The parameterless Json query for LjEtlCargaColuna. It uses hasSideEffects false,
            // matching WebGet on its contract entry.
            return this.CreateQuery<LjEtlCargaColuna>("GetJsonLjEtlCargaColuna", null, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonLjEtlCargaColunaByEntitySearchQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetJsonLjEtlCargaColunaByEntitySearchQuery(string serializedEntitySearch)
        {
            // One entry, keyed by the exact parameter name of
            // BeginGetJsonLjEtlCargaColunaByEntitySearch.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlCargaColunaByEntitySearchQuery", parameters);
            // Returns a composable EntityQuery<LjEtlCargaColuna>. Filters the caller composes
            // travel alongside the serialized search rather than replacing it.
            return this.CreateQuery<LjEtlCargaColuna>("GetJsonLjEtlCargaColunaByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonLjEtlCargaColunaByEntitySearchNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetJsonLjEtlCargaColunaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjEtlCargaColunaByEntitySearchNoAssociationsQuery", parameters);
            // The NoAssociations form of the LjEtlCargaColuna search. Only the operation name
            // differs from the query above.
            return this.CreateQuery<LjEtlCargaColuna>("GetJsonLjEtlCargaColunaByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonLjEtlCargaColunaNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetJsonLjEtlCargaColunaNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonLjEtlCargaColunaNoAssociationsQuery", null);
            // A parameterless Json query whose results load into the LjEtlCargaColuna set.
            return this.CreateQuery<LjEtlCargaColuna>("GetJsonLjEtlCargaColunaNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonLjEtlCargaNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetJsonLjEtlCargaNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonLjEtlCargaNoAssociationsQuery", null);
            // The parameterless NoAssociations Json query for LjEtlCarga. It is GET-based like the
            // other Json operations.
            return this.CreateQuery<LjEtlCarga>("GetJsonLjEtlCargaNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonMetaData'.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // Uses the generic base.InvokeOperation<string>, so the callback and the Value it
            // reads are typed as string. typeof(string) matches the return type of
            // EndGetJsonMetaData, and hasSideEffects false matches its WebGet entry.
            return base.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonMetaData'.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // Without a callback, this calls the non-generic InvokeOperation and casts the result
            // to InvokeOperation<string>. The string is readable from Value only after the
            // operation has completed.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Chama o método 'GetJsonPagedLjEtlCargaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetJsonPagedLjEtlCargaQuery(string serializedEntitySearch, int skip, int take)
        {
            // skip and take are plain int arguments passed through unchanged; this method checks
            // neither, so zero or negative values reach the server as given. They are separate
            // from any Skip or Take LINQ operators a caller composes onto the returned query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedLjEtlCargaQuery", parameters);
            // Argument order in the dictionary does not matter, because binding is by name. For
            // example, the keys serializedEntitySearch, skip and take fill the same-named
            // parameters of BeginGetJsonPagedLjEtlCarga.
            return this.CreateQuery<LjEtlCarga>("GetJsonPagedLjEtlCarga", parameters, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetJsonPagedLjEtlCargaColunaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetJsonPagedLjEtlCargaColunaQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedLjEtlCargaColunaQuery", parameters);
            // The paged Json query for LjEtlCargaColuna. It takes the same three arguments as the
            // LjEtlCarga version and uses hasSideEffects false.
            return this.CreateQuery<LjEtlCargaColuna>("GetJsonPagedLjEtlCargaColuna", parameters, false, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetLjEtlCargaQuery()
        {
            this.ValidateMethod("GetLjEtlCargaQuery", null);
            // The parameterless non-Json query for LjEtlCarga. hasSideEffects true, so its
            // contract entry carries no WebGet.
            return this.CreateQuery<LjEtlCarga>("GetLjEtlCarga", null, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaByEntitySearchQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetLjEtlCargaByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlCargaByEntitySearchQuery", parameters);
            // The non-Json counterpart of GetJsonLjEtlCargaByEntitySearchQuery. It takes the same
            // serialized search string, which is sent as a non-GET call because hasSideEffects is
            // true.
            return this.CreateQuery<LjEtlCarga>("GetLjEtlCargaByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaByEntitySearchIdQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetLjEtlCargaByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Selects by a Guid instead of a serialized search. The Guid is the same type of value
            // that AddEntitySearchId and RemoveEntitySearchId take as entitySearchId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlCargaByEntitySearchIdQuery", parameters);
            // Guid.Empty is passed through like any other value; nothing here rejects it.
            return this.CreateQuery<LjEtlCarga>("GetLjEtlCargaByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaByEntitySearchIdNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetLjEtlCargaByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlCargaByEntitySearchIdNoAssociationsQuery", parameters);
            // The NoAssociations form of the search-id query. It has the same Guid argument and
            // flags, and differs only in operation name.
            return this.CreateQuery<LjEtlCarga>("GetLjEtlCargaByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaByEntitySearchNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetLjEtlCargaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlCargaByEntitySearchNoAssociationsQuery", parameters);
            // The NoAssociations form of the serialized-search query for LjEtlCarga.
            // GetLjEtlCargaByExampleNoAssociations builds its argument.
            return this.CreateQuery<LjEtlCarga>("GetLjEtlCargaByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaColunaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetLjEtlCargaColunaQuery()
        {
            this.ValidateMethod("GetLjEtlCargaColunaQuery", null);
            // The parameterless non-Json LjEtlCargaColuna query. It is composable, and its results
            // fill the LjEtlCargaColuna set.
            return this.CreateQuery<LjEtlCargaColuna>("GetLjEtlCargaColuna", null, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaColunaByEntitySearchQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetLjEtlCargaColunaByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlCargaColunaByEntitySearchQuery", parameters);
            // GetLjEtlCargaColunaByExample routes through this query after serializing its example
            // entity.
            return this.CreateQuery<LjEtlCargaColuna>("GetLjEtlCargaColunaByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaColunaByEntitySearchIdQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetLjEtlCargaColunaByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlCargaColunaByEntitySearchIdQuery", parameters);
            // Selects LjEtlCargaColuna rows by a search id Guid. hasSideEffects true, matching its
            // contract entry without WebGet.
            return this.CreateQuery<LjEtlCargaColuna>("GetLjEtlCargaColunaByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaColunaByEntitySearchIdNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetLjEtlCargaColunaByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlCargaColunaByEntitySearchIdNoAssociationsQuery", parameters);
            // The NoAssociations search-id query for LjEtlCargaColuna. It uses the same argument
            // and flags as the query above.
            return this.CreateQuery<LjEtlCargaColuna>("GetLjEtlCargaColunaByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaColunaByEntitySearchNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetLjEtlCargaColunaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlCargaColunaByEntitySearchNoAssociationsQuery", parameters);
            // GetLjEtlCargaColunaByExampleNoAssociations builds the string this query receives.
            return this.CreateQuery<LjEtlCargaColuna>("GetLjEtlCargaColunaByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaColunaCounting'.
        /// </summary>
        public InvokeOperation<int> GetLjEtlCargaColunaCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlCargaColunaCounting", parameters);
            // Returns an int through InvokeOperation<int>, matching
            // EndGetLjEtlCargaColunaCounting. It takes the same serializedEntitySearch argument as
            // the paged LjEtlCargaColuna queries.
            return base.InvokeOperation<int>("GetLjEtlCargaColunaCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaColunaCounting'.
        /// </summary>
        public InvokeOperation<int> GetLjEtlCargaColunaCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlCargaColunaCounting", parameters);
            // The cast gives an int-typed operation without a callback. Value holds the count once
            // the operation has completed.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetLjEtlCargaColunaCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaColunaNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetLjEtlCargaColunaNoAssociationsQuery()
        {
            this.ValidateMethod("GetLjEtlCargaColunaNoAssociationsQuery", null);
            // The parameterless NoAssociations query for LjEtlCargaColuna, sent as a non-GET call.
            return this.CreateQuery<LjEtlCargaColuna>("GetLjEtlCargaColunaNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaCounting'.
        /// </summary>
        public InvokeOperation<int> GetLjEtlCargaCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlCargaCounting", parameters);
            // The int count for LjEtlCarga. It takes the same serializedEntitySearch as
            // GetPagedLjEtlCargaQuery and returns its result through the callback.
            return base.InvokeOperation<int>("GetLjEtlCargaCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaCounting'.
        /// </summary>
        public InvokeOperation<int> GetLjEtlCargaCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlCargaCounting", parameters);
            // The same count without a callback. Read Value after completion; reading it earlier
            // does not give the count.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetLjEtlCargaCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Chama o método 'GetLjEtlCargaNoAssociationsQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetLjEtlCargaNoAssociationsQuery()
        {
            this.ValidateMethod("GetLjEtlCargaNoAssociationsQuery", null);
            // The parameterless NoAssociations query for LjEtlCarga, sent with hasSideEffects
            // true.
            return this.CreateQuery<LjEtlCarga>("GetLjEtlCargaNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetMetaData'.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // The non-Json counterpart of GetJsonMetaData. It takes the same entityName and
            // returns a string, but passes hasSideEffects true, so its contract entry has no
            // WebGet.
            return base.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Chama o método 'GetMetaData'.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // The callback-free form. It casts to InvokeOperation<string> exactly as the
            // GetJsonMetaData overload does.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Chama o método 'GetPagedLjEtlCargaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetPagedLjEtlCargaQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedLjEtlCargaQuery", parameters);
            // The paged non-Json query for LjEtlCarga. skip and take are forwarded unchecked, like
            // in the Json version.
            return this.CreateQuery<LjEtlCarga>("GetPagedLjEtlCarga", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'GetPagedLjEtlCargaColunaQuery'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetPagedLjEtlCargaColunaQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedLjEtlCargaColunaQuery", parameters);
            // The paged non-Json query for LjEtlCargaColuna, bound to
            // BeginGetPagedLjEtlCargaColuna by the names of its three arguments.
            return this.CreateQuery<LjEtlCargaColuna>("GetPagedLjEtlCargaColuna", parameters, true, true);
        }
        
        /// <summary>
        /// Chama o método 'RemoveEntitySearchId'.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, System.Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // The void counterpart of AddEntitySearchId. It takes only the Guid, and the callback
            // receives the finished operation with userState.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Chama o método 'RemoveEntitySearchId'.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // The callback-free form. The caller must inspect HasError on the returned operation,
            // because nothing here handles a failure.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }

        #endregion
        #region Consultas

        /// <summary>
        /// Obtém a consulta de 'LjEtlCargas'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetLjEtlCargaByExample(LjEtlCarga entity)
        {
            // ReadQueryFromEntityObject turns the example entity into a list of EntitySearch
            // entries. This method itself does not add the entity to any entity set.
            List<Beltaro.Tools.EntitySearch> es = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
 		    // SerializationManager converts that list to a single string, which is forwarded
 		    // unchanged as serializedEntitySearch.
 		    string s = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(es);
            // Returns an unexecuted, composable query that uses hasSideEffects true. It runs only
            // when passed to Load.
            return this.GetLjEtlCargaByEntitySearchQuery(s);
        }

        /// <summary>
        /// Obtém a consulta de 'LjEtlCargaColunas'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetLjEtlCargaColunaByExample(LjEtlCargaColuna entity)
        {
            // The same conversion for a LjEtlCargaColuna example: entity to EntitySearch list,
            // then list to string.
            List<Beltaro.Tools.EntitySearch> es = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
 		    string s = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(es);
            // Routes through GetLjEtlCargaColunaByEntitySearchQuery, so any validation and flags
            // come from that method.
            return this.GetLjEtlCargaColunaByEntitySearchQuery(s);
        }
 
        /// <summary>
        /// Obtém a consulta de 'LjEtlCargas'.
        /// </summary>
        public EntityQuery<LjEtlCarga> GetLjEtlCargaByExampleNoAssociations(LjEtlCarga entity)
        {
            // The same example-to-string steps as GetLjEtlCargaByExample.
            List<Beltaro.Tools.EntitySearch> es = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
 		    string s = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(es);
            // The only difference from GetLjEtlCargaByExample is the target query, which names the
            // NoAssociations operation.
            return this.GetLjEtlCargaByEntitySearchNoAssociationsQuery(s);
        }

        /// <summary>
        /// Obtém a consulta de 'LjEtlCargaColunas'.
        /// </summary>
        public EntityQuery<LjEtlCargaColuna> GetLjEtlCargaColunaByExampleNoAssociations(LjEtlCargaColuna entity)
        {
            // Builds the serialized search from a LjEtlCargaColuna example.
            List<Beltaro.Tools.EntitySearch> es = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
 		    string s = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(es);
            // Forwards the string to the NoAssociations LjEtlCargaColuna search query.
            return this.GetLjEtlCargaColunaByEntitySearchNoAssociationsQuery(s);
        }


        #endregion
        /// <summary>
        /// Obtém o 'EntityContainer' que contém as entidades do contexto.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this override to build its EntityContainer. Returning
            // the nested container is what registers the two entity sets that LjEtlCargas and
            // every Load rely on.
            return new ManterTabelasCargaDomainContextEntityContainer();
        }

        /// <summary>
        /// Ponto de extensibilidade para personalização da instanciação.
        /// </summary>
        partial void OnCreated();
        #region Contrato do serviço de cliente do contexto

        /// <summary>
        /// O contrato do serviço do cliente para a comunicação com o serviço de domínio 'ManterTabelasCargaDomainService'.
        /// </summary>
        [ServiceContract()]
        public interface IManterTabelasCargaDomainServiceContract
        {
            /// <summary>
            /// AsyncPattern=true makes each operation a Begin/End pair. The domain client finds the
            /// pair by putting Begin and End before the operation name passed to CreateQuery or
            /// InvokeOperation, so renaming either side requires renaming the other. Action and
            /// ReplyAction identify the request and reply messages and must match the service's own
            /// contract.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/AddEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End method: AddEntitySearchId yields only success or the DomainServiceFault
            /// that the FaultContract declares.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets WCF send this operation as an HTTP GET, which fits the hasSideEffects
            /// false passed by ClearJsonLjEtlCargaQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/ClearJsonLjEtlCarga", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/ClearJsonLjEtlCargaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/ClearJsonLjEtlCargaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginClearJsonLjEtlCarga(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;LjEtlCarga&gt; carries the returned entities, which the domain
            /// context merges into its LjEtlCarga set when the load completes.
            /// </summary>
            QueryResult<LjEtlCarga> EndClearJsonLjEtlCarga(System.IAsyncResult result);
            
            /// <summary>
            /// Same GET-based shape as the ClearJsonLjEtlCarga entry, for LjEtlCargaColuna.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/ClearJsonLjEtlCargaColuna", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/ClearJsonLjEtlCargaColunaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/ClearJsonLjEtlCargaColunaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginClearJsonLjEtlCargaColuna(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndClearJsonLjEtlCargaColuna(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet here, matching the hasSideEffects true in ClearLjEtlCargaQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/ClearLjEtlCarga", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/ClearLjEtlCargaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/ClearLjEtlCargaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearLjEtlCarga(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndClearLjEtlCarga(System.IAsyncResult result);
            
            /// <summary>
            /// A non-GET entry for the LjEtlCargaColuna clear query. Its Begin method takes only
            /// the callback and state.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/ClearLjEtlCargaColuna", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/ClearLjEtlCargaColunaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/ClearLjEtlCargaColunaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearLjEtlCargaColuna(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndClearLjEtlCargaColuna(System.IAsyncResult result);
            
            /// <summary>
            /// A parameterless GET entry. Only the callback and async state follow in the Begin
            /// method.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCarga", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLjEtlCarga(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetJsonLjEtlCarga(System.IAsyncResult result);
            
            /// <summary>
            /// serializedEntitySearch comes first, so it binds to the same-named dictionary key set
            /// by GetJsonLjEtlCargaByEntitySearchQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaByEntitySearch", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLjEtlCargaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetJsonLjEtlCargaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// The NoAssociations GET entry. It has the same parameter list as the ByEntitySearch
            /// entry above.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLjEtlCargaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetJsonLjEtlCargaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// GET entry for the parameterless LjEtlCargaColuna Json query.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColuna", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLjEtlCargaColuna(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetJsonLjEtlCargaColuna(System.IAsyncResult result);
            
            /// <summary>
            /// GET entry taking the serialized search for LjEtlCargaColuna.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaByEntitySearch", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLjEtlCargaColunaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetJsonLjEtlCargaColunaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// The NoAssociations form of the entry above.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLjEtlCargaColunaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetJsonLjEtlCargaColunaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless GET entry for LjEtlCargaColuna without associations.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaColunaNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLjEtlCargaColunaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetJsonLjEtlCargaColunaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless GET entry for LjEtlCarga without associations.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonLjEtlCargaNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonLjEtlCargaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetJsonLjEtlCargaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// The return type is a plain string rather than a QueryResult, which is why the
            /// context reaches it through InvokeOperation instead of CreateQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonMetaDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result surfaces as Value on the InvokeOperation&lt;string&gt; that
            /// GetJsonMetaData returns.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Begin parameters appear with the same names as the keys set by
            /// GetJsonPagedLjEtlCargaQuery. Renaming any one of them breaks the by-name binding.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonPagedLjEtlCarga", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonPagedLjEtlCargaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonPagedLjEtlCargaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonPagedLjEtlCarga(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetJsonPagedLjEtlCarga(System.IAsyncResult result);
            
            /// <summary>
            /// Paged GET entry for LjEtlCargaColuna. It has the same three arguments as the
            /// LjEtlCarga form.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonPagedLjEtlCargaColuna", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonPagedLjEtlCargaColunaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetJsonPagedLjEtlCargaColunaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJsonPagedLjEtlCargaColuna(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetJsonPagedLjEtlCargaColuna(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet: GetLjEtlCargaQuery passes hasSideEffects true, so this operation is not
            /// sent as a GET.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCarga", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCarga(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetLjEtlCarga(System.IAsyncResult result);
            
            /// <summary>
            /// Non-GET search entry. It takes the string built by GetLjEtlCargaByExample.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearch", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetLjEtlCargaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// The Guid parameter name entitySearchId matches the dictionary key used by
            /// GetLjEtlCargaByEntitySearchIdQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchId", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetLjEtlCargaByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the search-id entry.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetLjEtlCargaByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations form of the serialized-search entry for LjEtlCarga.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetLjEtlCargaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless non-GET entry for LjEtlCargaColuna.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColuna", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaColuna(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetLjEtlCargaColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Non-GET serialized-search entry for LjEtlCargaColuna.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearch", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaColunaByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetLjEtlCargaColunaByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Search-id entry for LjEtlCargaColuna.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchId", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaColunaByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetLjEtlCargaColunaByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations search-id entry for LjEtlCargaColuna.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaColunaByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetLjEtlCargaColunaByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// NoAssociations serialized-search entry for LjEtlCargaColuna.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaColunaByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetLjEtlCargaColunaByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// A counting entry reached through InvokeOperation with typeof(int).
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaCounting", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaColunaCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a bare int, which arrives as Value of InvokeOperation&lt;int&gt;.
            /// </summary>
            int EndGetLjEtlCargaColunaCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations entry for LjEtlCargaColuna.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaColunaNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaColunaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetLjEtlCargaColunaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counting entry for LjEtlCarga, with the same serialized-search argument as the query
            /// entries.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaCounting", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The count arrives as an int on the InvokeOperation&lt;int&gt;.
            /// </summary>
            int EndGetLjEtlCargaCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless NoAssociations entry for LjEtlCarga.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaNoAssociations", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetLjEtlCargaNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjEtlCargaNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetLjEtlCargaNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Non-GET metadata entry. It takes the same entityName argument as GetJsonMetaData.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetMetaData", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetMetaDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Paged non-GET entry for LjEtlCarga.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetPagedLjEtlCarga", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetPagedLjEtlCargaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetPagedLjEtlCargaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedLjEtlCarga(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCarga> EndGetPagedLjEtlCarga(System.IAsyncResult result);
            
            /// <summary>
            /// Paged non-GET entry for LjEtlCargaColuna.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/GetPagedLjEtlCargaColuna", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/GetPagedLjEtlCargaColunaResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/GetPagedLjEtlCargaColunaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedLjEtlCargaColuna(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LjEtlCargaColuna> EndGetPagedLjEtlCargaColuna(System.IAsyncResult result);
            
            /// <summary>
            /// Void entry used by RemoveEntitySearchId, and so by DeleteEntitySearchId.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/RemoveEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/RemoveEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing; any failure comes back as the declared DomainServiceFault.
            /// </summary>
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Reached through the base DomainContext.SubmitChanges, which gathers pending adds,
            /// edits and removals from the entity sets into ChangeSetEntry items and sends them
            /// here.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterTabelasCargaDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ManterTabelasCargaDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterTabelasCargaDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries report the server's outcome for each change, and the context
            /// applies them back to the submitted entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        #endregion
        /// <summary>
        /// Representa o 'EntityContainer' que contém as entidades do contexto.
        /// </summary>
        internal sealed class ManterTabelasCargaDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Runs once, when CreateEntityContainer builds the container for a new context.
            /// </summary>
            public ManterTabelasCargaDomainContextEntityContainer()
            {
                // Add, Edit and Remove are all allowed, so the LjEtlCarga set accepts new, changed
                // and deleted entities. Leaving one out of the mask makes the set refuse that kind
                // of change.
                this.CreateEntitySet<LjEtlCarga>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // LjEtlCargaColuna gets the same operations. It has no typed property like
                // LjEtlCargas, so reach its set through
                // EntityContainer.GetEntitySet<LjEtlCargaColuna>().
                this.CreateEntitySet<LjEtlCargaColuna>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
    }
}
