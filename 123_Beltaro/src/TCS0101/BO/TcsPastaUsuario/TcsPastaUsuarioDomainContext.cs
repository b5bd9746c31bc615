/*
 * Gives a Silverlight client typed access to a remote domain service that serves two entity types,
 * TcsDocumentoUsuario and TcsPastaUsuario. Query methods return an EntityQuery that the caller
 * loads into one of the two EntitySets. Invoke methods return an InvokeOperation that carries a
 * single value or none. Every call follows the same order: pack the arguments into a name-keyed
 * dictionary (or pass null when there are none), call ValidateMethod, then call CreateQuery or
 * InvokeOperation on the base DomainContext. The nested container creates both entity sets, and
 * the nested contract interface declares the Begin/End wire operations that the WebDomainClient
 * built in the constructors uses to reach the server.
 */
namespace Beltaro.TCS0101.BO.TcsPastaUsuario
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// Contexto utilizado pelas aplicações Silverlight acessarem os serviços do objeto Tcs Pasta Usuário
    /// </summary>
    [DomainIdentifierAttribute("ProcessorOverviewTcsPastaUsuarioDomainService")]
    public sealed class TcsPastaUsuarioDomainContext : DomainContext
    {
        
        #region Construtores
        
        /// <summary>
        /// Default constructor. It points a WebDomainClient at a relative .svc address, so the
        /// endpoint is resolved against the site that served the client. The generic argument binds
        /// the channel to the nested ITcsPastaUsuarioDomainServiceContract, so every operation this
        /// context can send must be declared there.
        /// </summary>
        public TcsPastaUsuarioDomainContext() : 
                this(new WebDomainClient<ITcsPastaUsuarioDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsPastaUsuario-TcsPastaUsuarioDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Reaches the same service at another address but keeps the same contract. The URI is
        /// passed to WebDomainClient as it is, so it may be absolute or relative.
        /// </summary>
        public TcsPastaUsuarioDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITcsPastaUsuarioDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// All constructors end here. Passing any DomainClient replaces the transport entirely.
        /// This class keeps no connection state of its own, so everything about how calls are sent
        /// lives in the client given to the base.
        /// </summary>
        public TcsPastaUsuarioDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #endregion

        #region Entidades
        
        /// <summary>
        /// Obtém o EntitySet da entidade TcsDocumentoUsuario
        /// </summary>
        public EntitySet<TcsDocumentoUsuario> TcsDocumentoUsuarios
        {
            get
            {
                // GetEntitySet returns the set that the nested container created in its
                // constructor. That container registers TcsDocumentoUsuario, so this lookup
                // succeeds. Loaded documents, and any local adds, edits and removals, collect in
                // this set until changes are submitted.
                return this.EntityContainer.GetEntitySet<TcsDocumentoUsuario>();
            }
        }

        /// <summary>
        /// Obtém o EntitySet da entidade TcsPastaUsuario
        /// </summary>
        public EntitySet<TcsPastaUsuario> TcsPastaUsuarios
        {
            get
            {
                // Same lookup for TcsPastaUsuario. Both sets live in one container, so a single
                // SubmitChanges on this context carries pending changes from either set together.
                return this.EntityContainer.GetEntitySet<TcsPastaUsuario>();
            }
        }
        #endregion
        
        #region Métodos
        /// <summary>
        /// Métodos disponíveis no serviço:ClearJsonTcsDocumentoUsuario,
        /// ClearJsonTcsPastaUsuario,
        /// ClearTcsDocumentoUsuario,
        /// ClearTcsPastaUsuario,
        /// GetJsonPagedTcsDocumentoUsuario,
        /// GetJsonPagedTcsPastaUsuario,
        /// GetJsonTcsDocumentoUsuario,
        /// GetJsonTcsDocumentoUsuarioByEntitySearch,
        /// GetJsonTcsDocumentoUsuarioByEntitySearchNoAssociations,
        /// GetJsonTcsDocumentoUsuarioNoAssociations,
        /// GetJsonTcsPastaUsuario,
        /// GetJsonTcsPastaUsuarioByEntitySearch,
        /// GetJsonTcsPastaUsuarioByEntitySearchNoAssociations,
        /// GetJsonTcsPastaUsuarioNoAssociations,
        /// GetPagedTcsDocumentoUsuario,
        /// GetPagedTcsPastaUsuario,
        /// GetTcsDocumentoUsuario,
        /// GetTcsDocumentoUsuarioByEntitySearch,
        /// GetTcsDocumentoUsuarioByEntitySearchId,
        /// GetTcsDocumentoUsuarioByEntitySearchIdNoAssociations,
        /// GetTcsDocumentoUsuarioByEntitySearchNoAssociations,
        /// GetTcsDocumentoUsuarioByUser,
        /// GetTcsDocumentoUsuarioNoAssociations,
        /// GetTcsPastaUsuario,
        /// GetTcsPastaUsuarioByEntitySearch,
        /// GetTcsPastaUsuarioByEntitySearchId,
        /// GetTcsPastaUsuarioByEntitySearchIdNoAssociations,
        /// GetTcsPastaUsuarioByEntitySearchNoAssociations,
        /// GetTcsPastaUsuarioByUser,
        /// GetTcsPastaUsuarioNoAssociations
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> ClearJsonTcsDocumentoUsuarioQuery()
        {
            // The string names the client method, with its Query suffix, so the base can find it
            // and check its parameters before anything is sent. It is null here because the method
            // takes no arguments. The string must be updated if the method is renamed.
            this.ValidateMethod("ClearJsonTcsDocumentoUsuarioQuery", null);
            // The operation name drops the Query suffix and must equal the service operation
            // declared as BeginClearJsonTcsDocumentoUsuario/EndClearJsonTcsDocumentoUsuario below.
            // hasSideEffects false sends the query as an HTTP GET, which matches the [WebGet] on
            // that contract method. isComposable true lets the caller append LINQ operators before
            // Load.
            return base.CreateQuery<TcsDocumentoUsuario>("ClearJsonTcsDocumentoUsuario", null, false, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// ClearJsonTcsPastaUsuario
        /// </summary>
        public EntityQuery<TcsPastaUsuario> ClearJsonTcsPastaUsuarioQuery()
        {
            // Same sequence as the document variant, typed to TcsPastaUsuario, so loaded results
            // go into TcsPastaUsuarios instead of TcsDocumentoUsuarios.
            this.ValidateMethod("ClearJsonTcsPastaUsuarioQuery", null);
            // hasSideEffects false selects GET, in step with the [WebGet] on
            // BeginClearJsonTcsPastaUsuario. The query stays composable like every other query in
            // this class.
            return base.CreateQuery<TcsPastaUsuario>("ClearJsonTcsPastaUsuario", null, false, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// ClearTcsDocumentoUsuario
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> ClearTcsDocumentoUsuarioQuery()
        {
            // Differs from ClearJsonTcsDocumentoUsuarioQuery only in operation name and transport.
            // The validation name again carries the Query suffix that the operation name below
            // lacks.
            this.ValidateMethod("ClearTcsDocumentoUsuarioQuery", null);
            // hasSideEffects true sends this query as an HTTP POST. Its contract method
            // BeginClearTcsDocumentoUsuario accordingly has no [WebGet]. Throughout this class the
            // flag and the attribute agree, so changing one without the other would send the
            // request with a verb the contract does not declare.
            return base.CreateQuery<TcsDocumentoUsuario>("ClearTcsDocumentoUsuario", null, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// ClearTcsPastaUsuario
        /// </summary>
        public EntityQuery<TcsPastaUsuario> ClearTcsPastaUsuarioQuery()
        {
            // Folder counterpart of ClearTcsDocumentoUsuarioQuery. It has no arguments, so null is
            // passed for validation.
            this.ValidateMethod("ClearTcsPastaUsuarioQuery", null);
            // POST transport (hasSideEffects true), matching BeginClearTcsPastaUsuario, which
            // carries no [WebGet].
            return base.CreateQuery<TcsPastaUsuario>("ClearTcsPastaUsuario", null, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetJsonPagedTcsDocumentoUsuario
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetJsonPagedTcsDocumentoUsuarioQuery(string serializedEntitySearch, int skip, int take)
        {
            // Arguments are sent by name, not by position, so each key must equal the parameter
            // name of the service operation. Dictionary.Add throws on a repeated key, so each name
            // may appear only once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take are boxed as ints. This method does no range check of its own, so
            // zero, negative or very large values are passed to ValidateMethod and the server
            // unchanged.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // Validation runs only after the dictionary is complete, because ValidateMethod checks
            // the values it is given. With skip 20 and take 10 it receives three entries: the
            // search string, 20 and 10, keyed by their parameter names.
            this.ValidateMethod("GetJsonPagedTcsDocumentoUsuarioQuery", parameters);
            // GET transport (hasSideEffects false), matching [WebGet] on
            // BeginGetJsonPagedTcsDocumentoUsuario, so all three arguments travel in the request's
            // query string. The query is composable, so further client-side LINQ is sent along
            // with these explicit arguments.
            return base.CreateQuery<TcsDocumentoUsuario>("GetJsonPagedTcsDocumentoUsuario", parameters, false, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetJsonPagedTcsPastaUsuario
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetJsonPagedTcsPastaUsuarioQuery(string serializedEntitySearch, int skip, int take)
        {
            // Same three keys as the document paged query. The server parameter names are shared,
            // so the two methods differ only in entity type and operation name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // The Query-suffixed name must match this method exactly, because it is used to find
            // the method whose parameter rules apply.
            this.ValidateMethod("GetJsonPagedTcsPastaUsuarioQuery", parameters);
            // GET, as BeginGetJsonPagedTcsPastaUsuario carries [WebGet]. Loaded rows go into
            // TcsPastaUsuarios.
            return base.CreateQuery<TcsPastaUsuario>("GetJsonPagedTcsPastaUsuario", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless document query in the JSON family. It is composable, so filtering,
        /// ordering and paging can be added through LINQ on the returned EntityQuery before it is
        /// loaded.
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetJsonTcsDocumentoUsuarioQuery()
        {
            this.ValidateMethod("GetJsonTcsDocumentoUsuarioQuery", null);
            // GET transport, matching [WebGet] on BeginGetJsonTcsDocumentoUsuario. Compare
            // GetTcsDocumentoUsuarioQuery, which reaches a different operation by POST.
            return base.CreateQuery<TcsDocumentoUsuario>("GetJsonTcsDocumentoUsuario", null, false, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetJsonTcsDocumentoUsuarioByEntitySearch
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetJsonTcsDocumentoUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            // serializedEntitySearch is passed on as an opaque string. The client neither parses
            // nor inspects it, and the dictionary accepts a null value, so null is forwarded as it
            // is.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsDocumentoUsuarioByEntitySearchQuery", parameters);
            // GET transport with the search string in the query string, matching [WebGet] on
            // BeginGetJsonTcsDocumentoUsuarioByEntitySearch.
            return base.CreateQuery<TcsDocumentoUsuario>("GetJsonTcsDocumentoUsuarioByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetJsonTcsDocumentoUsuarioByEntitySearchNoAssociations
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetJsonTcsDocumentoUsuarioByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Takes the same single argument as the search variant above. Only the operation name,
            // and thus the server behaviour selected, differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsDocumentoUsuarioByEntitySearchNoAssociationsQuery", parameters);
            // GET transport, in step with the [WebGet] on
            // BeginGetJsonTcsDocumentoUsuarioByEntitySearchNoAssociations.
            return base.CreateQuery<TcsDocumentoUsuario>("GetJsonTcsDocumentoUsuarioByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless document query reaching the NoAssociations JSON operation. It has no
        /// summary of its own but follows the same validate-then-create order.
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetJsonTcsDocumentoUsuarioNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsDocumentoUsuarioNoAssociationsQuery", null);
            // hasSideEffects false, matching [WebGet] on
            // BeginGetJsonTcsDocumentoUsuarioNoAssociations.
            return base.CreateQuery<TcsDocumentoUsuario>("GetJsonTcsDocumentoUsuarioNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless folder query in the JSON family. Its results load into TcsPastaUsuarios.
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetJsonTcsPastaUsuarioQuery()
        {
            this.ValidateMethod("GetJsonTcsPastaUsuarioQuery", null);
            // GET. The contract lists [WebGet] after the other attributes for
            // BeginGetJsonTcsPastaUsuario, but attribute order has no effect, so the two still
            // agree.
            return base.CreateQuery<TcsPastaUsuario>("GetJsonTcsPastaUsuario", null, false, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetJsonTcsPastaUsuarioByEntitySearch
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetJsonTcsPastaUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            // Single opaque search string. The key must stay "serializedEntitySearch" to bind to
            // the server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPastaUsuarioByEntitySearchQuery", parameters);
            // GET transport, matching [WebGet] on BeginGetJsonTcsPastaUsuarioByEntitySearch.
            return base.CreateQuery<TcsPastaUsuario>("GetJsonTcsPastaUsuarioByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetJsonTcsPastaUsuarioByEntitySearchNoAssociations
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetJsonTcsPastaUsuarioByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Same argument shape as GetJsonTcsPastaUsuarioByEntitySearchQuery. Only the target
            // operation differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPastaUsuarioByEntitySearchNoAssociationsQuery", parameters);
            // GET transport, matching [WebGet] on
            // BeginGetJsonTcsPastaUsuarioByEntitySearchNoAssociations.
            return base.CreateQuery<TcsPastaUsuario>("GetJsonTcsPastaUsuarioByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless folder query for the JSON NoAssociations operation. It is composable like
        /// the rest.
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetJsonTcsPastaUsuarioNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsPastaUsuarioNoAssociationsQuery", null);
            // GET transport, matching [WebGet] on BeginGetJsonTcsPastaUsuarioNoAssociations.
            return base.CreateQuery<TcsPastaUsuario>("GetJsonTcsPastaUsuarioNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetPagedTcsDocumentoUsuario
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetPagedTcsDocumentoUsuarioQuery(string serializedEntitySearch, int skip, int take)
        {
            // Same three keys as the JSON paged query, but this one reaches the non-JSON operation
            // and uses a different transport.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // With an empty search string, skip 0 and take 50, the dictionary holds exactly those
            // three values. Validation sees them before any request is built.
            this.ValidateMethod("GetPagedTcsDocumentoUsuarioQuery", parameters);
            // hasSideEffects true sends this paged query by POST, so the arguments travel in the
            // request body rather than the URL. BeginGetPagedTcsDocumentoUsuario has no [WebGet],
            // which keeps the two in agreement.
            return base.CreateQuery<TcsDocumentoUsuario>("GetPagedTcsDocumentoUsuario", parameters, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetPagedTcsPastaUsuario
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetPagedTcsPastaUsuarioQuery(string serializedEntitySearch, int skip, int take)
        {
            // Folder counterpart of the paged document query, with identical parameter keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsPastaUsuarioQuery", parameters);
            // POST, like the document paged query. Results load into TcsPastaUsuarios.
            return base.CreateQuery<TcsPastaUsuario>("GetPagedTcsPastaUsuario", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless document query for the non-JSON operation.
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetTcsDocumentoUsuarioQuery()
        {
            this.ValidateMethod("GetTcsDocumentoUsuarioQuery", null);
            // POST transport (hasSideEffects true), while its JSON sibling uses GET. The contract
            // methods differ in [WebGet] to match.
            return base.CreateQuery<TcsDocumentoUsuario>("GetTcsDocumentoUsuario", null, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsDocumentoUsuarioByEntitySearch
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetTcsDocumentoUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            // Opaque search string, stored under the server's parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsDocumentoUsuarioByEntitySearchQuery", parameters);
            // POST, matching BeginGetTcsDocumentoUsuarioByEntitySearch, which has no [WebGet].
            return base.CreateQuery<TcsDocumentoUsuario>("GetTcsDocumentoUsuarioByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsDocumentoUsuarioByEntitySearchId
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetTcsDocumentoUsuarioByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // The Guid is a value type, so it can never be null here. It uses the same parameter
            // name, entitySearchId, as AddEntitySearchId and RemoveEntitySearchId further down.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsDocumentoUsuarioByEntitySearchIdQuery", parameters);
            // POST transport, composable. BeginGetTcsDocumentoUsuarioByEntitySearchId is declared
            // without [WebGet].
            return base.CreateQuery<TcsDocumentoUsuario>("GetTcsDocumentoUsuarioByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsDocumentoUsuarioByEntitySearchIdNoAssociations
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetTcsDocumentoUsuarioByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // Same Guid argument as the ByEntitySearchId query, aimed at the NoAssociations
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsDocumentoUsuarioByEntitySearchIdNoAssociationsQuery", parameters);
            // POST, matching the contract method's lack of [WebGet].
            return base.CreateQuery<TcsDocumentoUsuario>("GetTcsDocumentoUsuarioByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsDocumentoUsuarioByEntitySearchNoAssociations
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetTcsDocumentoUsuarioByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Single opaque search string, as in the other ByEntitySearch queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsDocumentoUsuarioByEntitySearchNoAssociationsQuery", parameters);
            // POST transport for the non-JSON NoAssociations search.
            return base.CreateQuery<TcsDocumentoUsuario>("GetTcsDocumentoUsuarioByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsDocumentoUsuarioByUser
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetTcsDocumentoUsuarioByUserQuery(System.Guid uidUsuario, System.Guid uidPastaUsuario)
        {
            // Two Guids are sent. Their order in the dictionary does not matter, because binding
            // is by key, but both keys must match the server parameter names exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidUsuario", uidUsuario);
            parameters.Add("uidPastaUsuario", uidPastaUsuario);
            // Both Guids are value types, so validation never sees a null here.
            this.ValidateMethod("GetTcsDocumentoUsuarioByUserQuery", parameters);
            // One of the few non-JSON queries sent by GET (hasSideEffects false), matching
            // [WebGet] on BeginGetTcsDocumentoUsuarioByUser. Both Guids appear in the query
            // string.
            return base.CreateQuery<TcsDocumentoUsuario>("GetTcsDocumentoUsuarioByUser", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless document query for the non-JSON NoAssociations operation.
        /// </summary>
        public EntityQuery<TcsDocumentoUsuario> GetTcsDocumentoUsuarioNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsDocumentoUsuarioNoAssociationsQuery", null);
            // POST, in step with BeginGetTcsDocumentoUsuarioNoAssociations, which carries no
            // [WebGet].
            return base.CreateQuery<TcsDocumentoUsuario>("GetTcsDocumentoUsuarioNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless folder query for the non-JSON operation. Results load into
        /// TcsPastaUsuarios.
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetTcsPastaUsuarioQuery()
        {
            this.ValidateMethod("GetTcsPastaUsuarioQuery", null);
            // POST transport (hasSideEffects true), matching the contract.
            return base.CreateQuery<TcsPastaUsuario>("GetTcsPastaUsuario", null, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsPastaUsuarioByEntitySearch
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetTcsPastaUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            // Opaque search string for the folder search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPastaUsuarioByEntitySearchQuery", parameters);
            // POST, matching BeginGetTcsPastaUsuarioByEntitySearch.
            return base.CreateQuery<TcsPastaUsuario>("GetTcsPastaUsuarioByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsPastaUsuarioByEntitySearchId
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetTcsPastaUsuarioByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Guid key shared with AddEntitySearchId and RemoveEntitySearchId. It is a value type,
            // so it is never null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPastaUsuarioByEntitySearchIdQuery", parameters);
            // POST transport, composable.
            return base.CreateQuery<TcsPastaUsuario>("GetTcsPastaUsuarioByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsPastaUsuarioByEntitySearchIdNoAssociations
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetTcsPastaUsuarioByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // Same Guid argument, aimed at the NoAssociations operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPastaUsuarioByEntitySearchIdNoAssociationsQuery", parameters);
            // POST, matching BeginGetTcsPastaUsuarioByEntitySearchIdNoAssociations.
            return base.CreateQuery<TcsPastaUsuario>("GetTcsPastaUsuarioByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsPastaUsuarioByEntitySearchNoAssociations
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetTcsPastaUsuarioByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Single opaque search string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPastaUsuarioByEntitySearchNoAssociationsQuery", parameters);
            // POST for the folder NoAssociations search.
            return base.CreateQuery<TcsPastaUsuario>("GetTcsPastaUsuarioByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsPastaUsuarioByUser
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetTcsPastaUsuarioByUserQuery(string userName)
        {
            // userName is a reference type. A null value is stored in the dictionary and forwarded
            // as it is, with no client-side check here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            this.ValidateMethod("GetTcsPastaUsuarioByUserQuery", parameters);
            // GET (hasSideEffects false), matching [WebGet] on BeginGetTcsPastaUsuarioByUser, so
            // the user name appears in the request URL.
            return base.CreateQuery<TcsPastaUsuario>("GetTcsPastaUsuarioByUser", parameters, false, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsPastaUsuarioNoAssociations
        /// </summary>
        public EntityQuery<TcsPastaUsuario> GetTcsPastaUsuarioNoAssociationsQuery()
        {
            // Parameterless query with no arguments to validate.
            this.ValidateMethod("GetTcsPastaUsuarioNoAssociationsQuery", null);
            // POST, matching BeginGetTcsPastaUsuarioNoAssociations, which has no [WebGet].
            return base.CreateQuery<TcsPastaUsuario>("GetTcsPastaUsuarioNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// AddEntitySearchId
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            // Invoke operations follow the same order as queries: build the arguments, validate,
            // then call the base. The dictionary holds the Guid and the definition string under
            // their server names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) tells the base no return value is expected, so a non-generic
            // InvokeOperation comes back. hasSideEffects true sends it by POST, matching
            // BeginAddEntitySearchId without [WebGet]. The callback runs on completion and
            // receives the operation, whose UserState is the userState passed in.
            return base.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// AddEntitySearchId
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // Overload without a callback. It validates under the same method name
            // "AddEntitySearchId" as the overload above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Null callback and userState. Callers observe the result through the returned
            // operation, for example its Completed event or HasError, instead of a delegate.
            return base.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// DeleteTcsObjetoConteudo
        /// </summary>
        public InvokeOperation<bool> DeleteTcsObjetoConteudo(System.Guid uidObjetoConteudo, Action<InvokeOperation<bool>> callback, object userState)
        {
            // A Guid argument identifying the content object. It is a value type, so it is never
            // null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidObjetoConteudo", uidObjetoConteudo);
            this.ValidateMethod("DeleteTcsObjetoConteudo", parameters);
            // The generic base overload returns InvokeOperation<bool> directly; once complete, its
            // Value holds what EndDeleteTcsObjetoConteudo produced. GET transport matches [WebGet]
            // on BeginDeleteTcsObjetoConteudo.
            return base.InvokeOperation<bool>("DeleteTcsObjetoConteudo", typeof(bool), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// DeleteTcsObjetoConteudo
        /// </summary>
        public InvokeOperation<bool> DeleteTcsObjetoConteudo(System.Guid uidObjetoConteudo)
        {
            // Same argument and validation as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidObjetoConteudo", uidObjetoConteudo);
            this.ValidateMethod("DeleteTcsObjetoConteudo", parameters);
            // This calls the non-generic base overload and casts the result. The cast succeeds
            // only if the returned object is an InvokeOperation<bool>; otherwise it throws
            // InvalidCastException.
            return ((InvokeOperation<bool>)(base.InvokeOperation("DeleteTcsObjetoConteudo", typeof(bool), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// DeleteTcsPastaUsuario
        /// </summary>
        public InvokeOperation DeleteTcsPastaUsuario(System.Guid uidPastaUsuario, Action<InvokeOperation> callback, object userState)
        {
            // Folder id as a value-type Guid.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidPastaUsuario", uidPastaUsuario);
            this.ValidateMethod("DeleteTcsPastaUsuario", parameters);
            // No return value (typeof(void)). GET transport matches [WebGet] on
            // BeginDeleteTcsPastaUsuario, and EndDeleteTcsPastaUsuario returns void.
            return base.InvokeOperation("DeleteTcsPastaUsuario", typeof(void), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// DeleteTcsPastaUsuario
        /// </summary>
        public InvokeOperation DeleteTcsPastaUsuario(System.Guid uidPastaUsuario)
        {
            // Overload without a callback, for callers that watch the returned operation instead.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidPastaUsuario", uidPastaUsuario);
            this.ValidateMethod("DeleteTcsPastaUsuario", parameters);
            // Returns the non-generic InvokeOperation unchanged, so no cast is needed, unlike the
            // bool-returning overloads.
            return base.InvokeOperation("DeleteTcsPastaUsuario", typeof(void), parameters, false, null, null);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// ExisteDocumentoComMesmoNomeNaPasta
        /// </summary>
        public InvokeOperation<bool> ExisteDocumentoComMesmoNomeNaPasta(System.Guid uidPastaPai, string nomeObjeto, Action<InvokeOperation<bool>> callback, object userState)
        {
            // Two keys, the parent folder Guid and the name string. A null name is stored and
            // forwarded without a local check.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidPastaPai", uidPastaPai);
            parameters.Add("nomeObjeto", nomeObjeto);
            this.ValidateMethod("ExisteDocumentoComMesmoNomeNaPasta", parameters);
            // The result is a bool read from Value after completion. The call goes by GET, so the
            // name appears in the query string.
            return base.InvokeOperation<bool>("ExisteDocumentoComMesmoNomeNaPasta", typeof(bool), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// ExisteDocumentoComMesmoNomeNaPasta
        /// </summary>
        public InvokeOperation<bool> ExisteDocumentoComMesmoNomeNaPasta(System.Guid uidPastaPai, string nomeObjeto)
        {
            // Same two arguments for the callback-free overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidPastaPai", uidPastaPai);
            parameters.Add("nomeObjeto", nomeObjeto);
            this.ValidateMethod("ExisteDocumentoComMesmoNomeNaPasta", parameters);
            // Cast from the non-generic result to InvokeOperation<bool>. It throws if the base
            // returned a different type.
            return ((InvokeOperation<bool>)(base.InvokeOperation("ExisteDocumentoComMesmoNomeNaPasta", typeof(bool), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetDocumentoUsuarioConteudo
        /// </summary>
        public InvokeOperation<string> GetDocumentoUsuarioConteudo(System.Guid uidDocumentoUsuario, Action<InvokeOperation<string>> callback, object userState)
        {
            // One Guid identifies the document whose content is requested.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidDocumentoUsuario", uidDocumentoUsuario);
            this.ValidateMethod("GetDocumentoUsuarioConteudo", parameters);
            // The string result arrives in Value on completion. GET transport matches [WebGet] on
            // BeginGetDocumentoUsuarioConteudo.
            return base.InvokeOperation<string>("GetDocumentoUsuarioConteudo", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetDocumentoUsuarioConteudo
        /// </summary>
        public InvokeOperation<string> GetDocumentoUsuarioConteudo(System.Guid uidDocumentoUsuario)
        {
            // Callback-free overload with the same argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidDocumentoUsuario", uidDocumentoUsuario);
            this.ValidateMethod("GetDocumentoUsuarioConteudo", parameters);
            // The cast assumes the base produced an InvokeOperation<string> for typeof(string).
            return ((InvokeOperation<string>)(base.InvokeOperation("GetDocumentoUsuarioConteudo", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetJsonMetaData
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // entityName is free text. The client does not check it against the two entity types
            // this context knows.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // GET transport, whereas GetMetaData below uses POST for the same argument shape.
            return base.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetJsonMetaData
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            // Same single argument as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // Cast to InvokeOperation<string>, as in the other callback-free overloads with a
            // return value.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetMetaData
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same argument as GetJsonMetaData but a different operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // hasSideEffects true selects POST. BeginGetMetaData accordingly has no [WebGet].
            return base.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetMetaData
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            // Callback-free overload with the same argument and validation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // POST transport and a cast to InvokeOperation<string>.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsDocumentoUsuarioCounting
        /// </summary>
        public InvokeOperation<int> GetTcsDocumentoUsuarioCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // Uses the same opaque search string as the search queries, but returns a count
            // instead of entities. Nothing is added to TcsDocumentoUsuarios.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsDocumentoUsuarioCounting", parameters);
            // The int result is read from Value. POST matches BeginGetTcsDocumentoUsuarioCounting
            // without [WebGet].
            return base.InvokeOperation<int>("GetTcsDocumentoUsuarioCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsDocumentoUsuarioCounting
        /// </summary>
        public InvokeOperation<int> GetTcsDocumentoUsuarioCounting(string serializedEntitySearch)
        {
            // Callback-free overload with the same argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsDocumentoUsuarioCounting", parameters);
            // Cast to InvokeOperation<int>. It throws InvalidCastException if the base returned
            // another type.
            return ((InvokeOperation<int>)(base.InvokeOperation("GetTcsDocumentoUsuarioCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsPastaUsuarioCounting
        /// </summary>
        public InvokeOperation<int> GetTcsPastaUsuarioCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // Folder count for the given opaque search string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPastaUsuarioCounting", parameters);
            // POST transport, returning an int.
            return base.InvokeOperation<int>("GetTcsPastaUsuarioCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// GetTcsPastaUsuarioCounting
        /// </summary>
        public InvokeOperation<int> GetTcsPastaUsuarioCounting(string serializedEntitySearch)
        {
            // Same argument as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPastaUsuarioCounting", parameters);
            // Cast to InvokeOperation<int>, POST transport.
            return ((InvokeOperation<int>)(base.InvokeOperation("GetTcsPastaUsuarioCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// InsertTcsObjetoConteudo
        /// </summary>
        public InvokeOperation<System.Guid> InsertTcsObjetoConteudo(System.Guid uidPastaPai, string nomeObjeto, string objetoConteudo, byte lxTipoObjeto, byte lxTipoTransacao, string classeNome, Action<InvokeOperation<System.Guid>> callback, object userState)
        {
            // Six arguments go under six distinct keys. The two byte values are limited to 0–255
            // by their type, and the strings may be null and are forwarded as such.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidPastaPai", uidPastaPai);
            parameters.Add("nomeObjeto", nomeObjeto);
            parameters.Add("objetoConteudo", objetoConteudo);
            parameters.Add("lxTipoObjeto", lxTipoObjeto);
            parameters.Add("lxTipoTransacao", lxTipoTransacao);
            parameters.Add("classeNome", classeNome);
            // Validation sees all six values at once, after the dictionary is filled.
            this.ValidateMethod("InsertTcsObjetoConteudo", parameters);
            // The Guid result, read from Value, is what EndInsertTcsObjetoConteudo returns. GET
            // transport matches [WebGet] on BeginInsertTcsObjetoConteudo, so all six values,
            // including objetoConteudo, travel in the query string.
            return base.InvokeOperation<System.Guid>("InsertTcsObjetoConteudo", typeof(System.Guid), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// InsertTcsObjetoConteudo
        /// </summary>
        public InvokeOperation<System.Guid> InsertTcsObjetoConteudo(System.Guid uidPastaPai, string nomeObjeto, string objetoConteudo, byte lxTipoObjeto, byte lxTipoTransacao, string classeNome)
        {
            // Same six keys as the callback overload. Keeping both lists identical keeps the
            // overloads equivalent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidPastaPai", uidPastaPai);
            parameters.Add("nomeObjeto", nomeObjeto);
            parameters.Add("objetoConteudo", objetoConteudo);
            parameters.Add("lxTipoObjeto", lxTipoObjeto);
            parameters.Add("lxTipoTransacao", lxTipoTransacao);
            parameters.Add("classeNome", classeNome);
            this.ValidateMethod("InsertTcsObjetoConteudo", parameters);
            // Cast to InvokeOperation<System.Guid>, sent by GET.
            return ((InvokeOperation<System.Guid>)(base.InvokeOperation("InsertTcsObjetoConteudo", typeof(System.Guid), parameters, false, null, null)));
        }

        /// <summary>
        /// Método invocado pelo serviço:
        /// InsertTcsPastaUsuario
        /// </summary>
        public InvokeOperation<System.Guid> InsertTcsPastaUsuario(System.Guid uidPastaUsuarioSuperior, System.Nullable<System.Guid> uidPastaUsuario, string descPastaUsuario, Action<InvokeOperation<System.Guid>> callback, object userState)
        {
            // uidPastaUsuario is a nullable Guid. The dictionary accepts null, so a missing id is
            // forwarded as null rather than left out, while the parent Guid is always present.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidPastaUsuarioSuperior", uidPastaUsuarioSuperior);
            parameters.Add("uidPastaUsuario", uidPastaUsuario);
            parameters.Add("descPastaUsuario", descPastaUsuario);
            this.ValidateMethod("InsertTcsPastaUsuario", parameters);
            // The Guid result is available in Value when complete. GET transport matches [WebGet]
            // on BeginInsertTcsPastaUsuario.
            return base.InvokeOperation<System.Guid>("InsertTcsPastaUsuario", typeof(System.Guid), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// InsertTcsPastaUsuario
        /// </summary>
        public InvokeOperation<System.Guid> InsertTcsPastaUsuario(System.Guid uidPastaUsuarioSuperior, System.Nullable<System.Guid> uidPastaUsuario, string descPastaUsuario)
        {
            // Same three keys, including the nullable one.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidPastaUsuarioSuperior", uidPastaUsuarioSuperior);
            parameters.Add("uidPastaUsuario", uidPastaUsuario);
            parameters.Add("descPastaUsuario", descPastaUsuario);
            this.ValidateMethod("InsertTcsPastaUsuario", parameters);
            // Cast to InvokeOperation<System.Guid>, sent by GET.
            return ((InvokeOperation<System.Guid>)(base.InvokeOperation("InsertTcsPastaUsuario", typeof(System.Guid), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// RemoveEntitySearchId
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            // Same Guid key, entitySearchId, used by AddEntitySearchId and the ByEntitySearchId
            // queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // No return value. POST transport matches BeginRemoveEntitySearchId without [WebGet].
            return base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// RemoveEntitySearchId
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // Callback-free overload with the same argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Returns the non-generic InvokeOperation directly, so no cast is needed.
            return base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// UpdateTcsObjetoConteudo
        /// </summary>
        public InvokeOperation<bool> UpdateTcsObjetoConteudo(System.Guid uidObjetoConteudo, string conteudo, Action<InvokeOperation<bool>> callback, object userState)
        {
            // Two arguments: the content object's Guid and the new content string. A null string
            // is forwarded as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidObjetoConteudo", uidObjetoConteudo);
            parameters.Add("conteudo", conteudo);
            this.ValidateMethod("UpdateTcsObjetoConteudo", parameters);
            // The bool result is read from Value. GET transport matches [WebGet] on
            // BeginUpdateTcsObjetoConteudo, so the content travels in the URL.
            return base.InvokeOperation<bool>("UpdateTcsObjetoConteudo", typeof(bool), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Método invocado pelo serviço:
        /// UpdateTcsObjetoConteudo
        /// </summary>
        public InvokeOperation<bool> UpdateTcsObjetoConteudo(System.Guid uidObjetoConteudo, string conteudo)
        {
            // Same two keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uidObjetoConteudo", uidObjetoConteudo);
            parameters.Add("conteudo", conteudo);
            this.ValidateMethod("UpdateTcsObjetoConteudo", parameters);
            // Cast to InvokeOperation<bool>, sent by GET.
            return ((InvokeOperation<bool>)(base.InvokeOperation("UpdateTcsObjetoConteudo", typeof(bool), parameters, false, null, null)));
        }
        #endregion
        
        #region Métodos auxiliares
        /// <summary>
        /// The base calls this override to get the container behind EntityContainer. Each call
        /// builds a new nested container, so each context instance holds its own pair of sets, and
        /// entities loaded in one context do not appear in another.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Returning any container that lacks either entity type would make the matching
            // EntitySet property throw on first access.
            return new TcsPastaUsuarioDomainContext.TcsPastaUsuarioDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Classe que representa as entidades para o contexto do serviço.
        /// </summary>
        internal sealed class TcsPastaUsuarioDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Registers the two entity sets this context exposes. No other entity type is
            /// registered, so those two are the only ones that can be loaded or tracked.
            /// </summary>
            public TcsPastaUsuarioDomainContextEntityContainer()
            {
                // Add, Edit and Remove are all allowed. Without one of these flags, the matching
                // EntitySet operation would throw instead of recording a pending change.
                this.CreateEntitySet<TcsDocumentoUsuario>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // The folder set gets the same three permissions. Changes in either set are
                // submitted together through SubmitChanges.
                this.CreateEntitySet<TcsPastaUsuario>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
        #endregion
        
        #region Client Service Contract
        /// <summary>
        /// Interface atualizada no cliente para refletir o contrato do serviço.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ITcsPastaUsuarioDomainServiceContract
        {
            /// <summary>
            /// AsyncPattern=true pairs this Begin method with the End method that follows it. WCF
            /// matches the pair by the Begin/End name prefix, so renaming one side breaks the
            /// operation. The Action must equal the server's action, and the FaultContract lets
            /// server errors arrive as DomainServiceFault instead of an untyped fault.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/AddEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/AddEntitySearchIdDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End method means the operation yields no value, matching typeof(void) in
            /// AddEntitySearchId. End still surfaces any fault raised by the server.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// [WebGet] makes this an HTTP GET operation, the counterpart of hasSideEffects false
            /// in ClearJsonTcsDocumentoUsuarioQuery.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/ClearJsonTcsDocumentoUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/ClearJsonTcsDocumentoUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/ClearJsonTcsDocumentoUsuarioDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsDocumentoUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations end with QueryResult&lt;T&gt;. The base unpacks it into entities
            /// and merges them into the matching EntitySet.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndClearJsonTcsDocumentoUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// GET operation, paired with the hasSideEffects false flag in
            /// ClearJsonTcsPastaUsuarioQuery.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/ClearJsonTcsPastaUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/ClearJsonTcsPastaUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/ClearJsonTcsPastaUsuarioDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsPastaUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;TcsPastaUsuario&gt;, so results go to TcsPastaUsuarios.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndClearJsonTcsPastaUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// No [WebGet], so this operation is reached by POST, matching hasSideEffects true in
            /// ClearTcsDocumentoUsuarioQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/ClearTcsDocumentoUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/ClearTcsDocumentoUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/ClearTcsDocumentoUsuarioDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsDocumentoUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns entities through QueryResult, like every query End method here.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndClearTcsDocumentoUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// POST operation, matching ClearTcsPastaUsuarioQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/ClearTcsPastaUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/ClearTcsPastaUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/ClearTcsPastaUsuarioDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsPastaUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndClearTcsPastaUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// An invoke operation declared with [WebGet], in step with hasSideEffects false in
            /// DeleteTcsObjetoConteudo.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/DeleteTcsObjetoConteudo", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/DeleteTcsObjetoConteudoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/DeleteTcsObjetoConteudoDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteTcsObjetoConteudo(System.Guid uidObjetoConteudo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A plain bool, not a QueryResult, because invoke operations return a scalar that the
            /// client exposes through InvokeOperation&lt;bool&gt;.Value.
            /// </summary>
            bool EndDeleteTcsObjetoConteudo(System.IAsyncResult result);
            
            /// <summary>
            /// GET operation, paired with DeleteTcsPastaUsuario's hasSideEffects false.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/DeleteTcsPastaUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/DeleteTcsPastaUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/DeleteTcsPastaUsuarioDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteTcsPastaUsuario(System.Guid uidPastaUsuario, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void result, matching typeof(void) in DeleteTcsPastaUsuario.
            /// </summary>
            void EndDeleteTcsPastaUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// GET. The parameter names uidPastaPai and nomeObjeto here are the dictionary keys
            /// used by ExisteDocumentoComMesmoNomeNaPasta.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/ExisteDocumentoComMesmoNomeNaPasta", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/ExisteDocumentoComMesmoNomeNaPastaResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/ExisteDocumentoComMesmoNomeNaPastaDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExisteDocumentoComMesmoNomeNaPasta(System.Guid uidPastaPai, string nomeObjeto, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A bool result, surfaced through InvokeOperation&lt;bool&gt;.
            /// </summary>
            bool EndExisteDocumentoComMesmoNomeNaPasta(System.IAsyncResult result);
            
            /// <summary>
            /// GET operation for the content lookup.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetDocumentoUsuarioConteudo", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetDocumentoUsuarioConteudoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetDocumentoUsuarioConteudoDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDocumentoUsuarioConteudo(System.Guid uidDocumentoUsuario, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A string result, surfaced through InvokeOperation&lt;string&gt;.
            /// </summary>
            string EndGetDocumentoUsuarioConteudo(System.IAsyncResult result);
            
            /// <summary>
            /// GET operation. GetMetaData below is the POST twin with the same parameter.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string for GetJsonMetaData's Value.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// GET with three parameters. Their names must match the keys built in
            /// GetJsonPagedTcsDocumentoUsuarioQuery.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonPagedTcsDocumentoUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonPagedTcsDocumentoUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonPagedTcsDocumentoUsuarioDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsDocumentoUsuario(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetJsonPagedTcsDocumentoUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// GET, paired with GetJsonPagedTcsPastaUsuarioQuery.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonPagedTcsPastaUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonPagedTcsPastaUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonPagedTcsPastaUsuarioDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsPastaUsuario(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetJsonPagedTcsPastaUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// GET with no parameters beyond the callback and state that the async pattern needs.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsDocumentoUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetJsonTcsDocumentoUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// The Action strings are split with + across lines. C# joins constant string
            /// concatenations into one constant, so the value is a single unbroken URI.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioByEntitySearc" +
                "h", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioByEntitySearchRe" +
                "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsDocumentoUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetJsonTcsDocumentoUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// GET operation. Its long Action and ReplyAction values are joined constants as above.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioByEntitySearc" +
                "hNoAssociations", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioB" +
                "yEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsDocumentoUsuarioByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetJsonTcsDocumentoUsuarioByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// GET operation with no query arguments.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioNoAssociation" +
                "s", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioNoAssociations" +
                "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsDocumentoUsuarioNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsDocumentoUsuarioNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetJsonTcsDocumentoUsuarioNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// [WebGet] comes after the other attributes here, but attribute order does not matter,
            /// so this is still a GET operation matching GetJsonTcsPastaUsuarioQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute]
            System.IAsyncResult BeginGetJsonTcsPastaUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetJsonTcsPastaUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// GET with the single search string.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioByEntitySearch", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioByEntitySearchRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioByEntitySear" +
                    "chDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsPastaUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetJsonTcsPastaUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// GET, paired with GetJsonTcsPastaUsuarioByEntitySearchNoAssociationsQuery.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioByEntitySearch" +
                "NoAssociations", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioByEnt" +
                "itySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioByEntity" +
                    "SearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsPastaUsuarioByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetJsonTcsPastaUsuarioByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// GET with no query arguments.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioNoAssociations", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioNoAssociat" +
                    "ionsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetJsonTcsPastaUsuarioNoAssociatio" +
                    "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsPastaUsuarioNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetJsonTcsPastaUsuarioNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// No [WebGet], so this is a POST operation, matching hasSideEffects true in
            /// GetMetaData.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A string result for GetMetaData.
            /// </summary>
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// POST with three parameters, paired with GetPagedTcsDocumentoUsuarioQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetPagedTcsDocumentoUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetPagedTcsDocumentoUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetPagedTcsDocumentoUsuarioDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsDocumentoUsuario(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetPagedTcsDocumentoUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// POST, paired with GetPagedTcsPastaUsuarioQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetPagedTcsPastaUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetPagedTcsPastaUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetPagedTcsPastaUsuarioDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsPastaUsuario(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetPagedTcsPastaUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// POST with no query arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsDocumentoUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetTcsDocumentoUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// POST with the single search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntitySearch", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntitySearchRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntitySear" +
                    "chDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsDocumentoUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetTcsDocumentoUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// POST. The entitySearchId parameter name here is the dictionary key used in
            /// GetTcsDocumentoUsuarioByEntitySearchIdQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntitySearchId", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntitySearchId" +
                    "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntitySea" +
                    "rchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsDocumentoUsuarioByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetTcsDocumentoUsuarioByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// POST, paired with GetTcsDocumentoUsuarioByEntitySearchIdNoAssociationsQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntitySearchId" +
                "NoAssociations", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEnt" +
                "itySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntity" +
                    "SearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsDocumentoUsuarioByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetTcsDocumentoUsuarioByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// POST with the single search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntitySearch" +
                "NoAssociations", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEnt" +
                "itySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByEntity" +
                    "SearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsDocumentoUsuarioByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetTcsDocumentoUsuarioByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// GET with two Guid parameters, matching hasSideEffects false in
            /// GetTcsDocumentoUsuarioByUserQuery.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByUser", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioByUserDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsDocumentoUsuarioByUser(System.Guid uidUsuario, System.Guid uidPastaUsuario, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetTcsDocumentoUsuarioByUser(System.IAsyncResult result);
            
            /// <summary>
            /// POST. This is an invoke operation even though it takes a search string, because it
            /// returns a count rather than entities.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioCounting", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioCountingDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsDocumentoUsuarioCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A plain int, exposed as InvokeOperation&lt;int&gt;.Value.
            /// </summary>
            int EndGetTcsDocumentoUsuarioCounting(System.IAsyncResult result);
            
            /// <summary>
            /// POST with no query arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioNoAssociations", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioNoAssociat" +
                    "ionsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsDocumentoUsuarioNoAssociatio" +
                    "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsDocumentoUsuarioNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of documents.
            /// </summary>
            QueryResult<TcsDocumentoUsuario> EndGetTcsDocumentoUsuarioNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// POST with no query arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPastaUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetTcsPastaUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// POST with the single search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearch", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearchRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearchD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPastaUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetTcsPastaUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// POST with a Guid parameter named entitySearchId.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearchId", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearchI" +
                    "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPastaUsuarioByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetTcsPastaUsuarioByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// POST, paired with GetTcsPastaUsuarioByEntitySearchIdNoAssociationsQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearchId" +
                "NoAssociations", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySe" +
                "archIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearc" +
                    "hIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPastaUsuarioByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetTcsPastaUsuarioByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// POST with the single search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearchNo" +
                "Associations", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySea" +
                "rchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByEntitySearch" +
                    "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPastaUsuarioByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetTcsPastaUsuarioByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// [WebGet] is listed last here, but it still makes this a GET operation, matching
            /// hasSideEffects false in GetTcsPastaUsuarioByUserQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByUser", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioByUserDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute]
            System.IAsyncResult BeginGetTcsPastaUsuarioByUser(string userName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetTcsPastaUsuarioByUser(System.IAsyncResult result);
            
            /// <summary>
            /// POST. It returns a count, not entities.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioCounting", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioCountingDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPastaUsuarioCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A plain int for GetTcsPastaUsuarioCounting.
            /// </summary>
            int EndGetTcsPastaUsuarioCounting(System.IAsyncResult result);
            
            /// <summary>
            /// POST with no query arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioNoAssociations", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioNoAssociations" +
                    "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/GetTcsPastaUsuarioNoAssociations" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsPastaUsuarioNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult of folders.
            /// </summary>
            QueryResult<TcsPastaUsuario> EndGetTcsPastaUsuarioNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// GET with six parameters, whose names are the keys used in InsertTcsObjetoConteudo.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/InsertTcsObjetoConteudo", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/InsertTcsObjetoConteudoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/InsertTcsObjetoConteudoDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInsertTcsObjetoConteudo(System.Guid uidPastaPai, string nomeObjeto, string objetoConteudo, byte lxTipoObjeto, byte lxTipoTransacao, string classeNome, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A Guid result, exposed as InvokeOperation&lt;System.Guid&gt;.Value.
            /// </summary>
            System.Guid EndInsertTcsObjetoConteudo(System.IAsyncResult result);
            
            /// <summary>
            /// GET with a nullable Guid parameter. Its declared type Nullable&lt;Guid&gt; is why
            /// the client may pass null for uidPastaUsuario.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/InsertTcsPastaUsuario", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/InsertTcsPastaUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/InsertTcsPastaUsuarioDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInsertTcsPastaUsuario(System.Guid uidPastaUsuarioSuperior, System.Nullable<System.Guid> uidPastaUsuario, string descPastaUsuario, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A Guid result for InsertTcsPastaUsuario.
            /// </summary>
            System.Guid EndInsertTcsPastaUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// POST with a single Guid, matching hasSideEffects true in RemoveEntitySearchId.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/RemoveEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/RemoveEntitySearchIdDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void result, matching typeof(void).
            /// </summary>
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// GET with the id and content string, paired with UpdateTcsObjetoConteudo.
            /// </summary>
            [WebGetAttribute]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/UpdateTcsObjetoConteudo", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/UpdateTcsObjetoConteudoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/UpdateTcsObjetoConteudoDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateTcsObjetoConteudo(System.Guid uidObjetoConteudo, string conteudo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A bool result, exposed through InvokeOperation&lt;bool&gt;.
            /// </summary>
            bool EndUpdateTcsObjetoConteudo(System.IAsyncResult result);
            
            /// <summary>
            /// No method in this class calls this pair. The base DomainContext's SubmitChanges
            /// sends the pending Add, Edit and Remove entries from both EntitySets through it, by
            /// POST since no [WebGet] is present.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsPastaUsuarioDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsPastaUsuarioDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsPastaUsuarioDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned ChangeSetEntry sequence carries the server's results for each submitted
            /// entry. The base uses it to update the local entities and to report errors per entry.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
    }
}
