/*
 * Acts as the client-side proxy for one domain service. It builds named, parameterized queries and
 * invoke operations for three editable entity types and one read-only lookup type, and sends them
 * through a DomainClient typed by IDocMultimidiaDomainServiceContract. A caller builds a query
 * with one of the Query methods and passes it to Load; the loaded entities merge into the entity
 * container created by CreateEntityContainer, which holds one set per type. Every public method
 * validates its arguments under its own client name before it creates anything. The side-effect
 * flag sends the plain variants as POST and the Json variants as GET.
 */
namespace Beltaro.TCS0101.BO.DocMultimidia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'ProcessorOverviewDocMultimidiaDomainService' DomainService.
    /// </summary>
    [global::System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewDocMultimidiaDomainService")]
    public sealed partial class DocMultimidiaDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext
    {
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DocMultimidiaDomainContext"/> class.
        /// </summary>
        public DocMultimidiaDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IDocMultimidiaDomainServiceContract>(new global::System.Uri("Beltaro-TCS0101-BO-DocMultimidia-DocMultimidiaDomainService.svc", global::System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DocMultimidiaDomainContext"/> class.
        /// </summary>
        public DocMultimidiaDomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IDocMultimidiaDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DocMultimidiaDomainContext"/> class.
        /// </summary>
        public DocMultimidiaDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
            // This is the last step of every constructor, because the parameterless and Uri
            // constructors both chain here through a WebDomainClient. base(domainClient) has
            // already stored the client, so an OnCreated body can use the context. If no part of
            // this partial class implements OnCreated, the call does nothing.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DocMultimidia"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DocMultimidia> DocMultimidias
        {
            // No caching happens here: each read goes back to the container, which returns the set
            // it created for this type.
            get
            {
                // GetEntitySet throws InvalidOperationException if the container never created a
                // set for the type, so this property depends on the CreateEntitySet<DocMultimidia>
                // call in DocMultimidiaDomainContextEntityContainer. DocMultimidia entities loaded
                // by any query built here, plain, Json, paged or NoAssociations, merge into this
                // set.
                return this.EntityContainer.GetEntitySet<DocMultimidia>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="DocMultimidiaConfig"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DocMultimidiaConfig> DocMultimidiaConfigs
        {
            // The getter reads from the same container as DocMultimidias, so both properties
            // reflect one shared cache of loaded entities.
            get
            {
                // This works only while the container constructor creates a DocMultimidiaConfig
                // set with CreateEntitySet; without that call, reading the property throws.
                return this.EntityContainer.GetEntitySet<DocMultimidiaConfig>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="LookUpDocClassificador"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<LookUpDocClassificador> LookUpDocClassificadors
        {
            // The getter works like the other two, but the set it returns was created with
            // EntitySetOperations.None.
            get
            {
                // Entities can be loaded into this set, but adding, removing or editing them
                // throws, because the set's operations are None. LookUpDocClassificador changes
                // therefore never reach SubmitChanges.
                return this.EntityContainer.GetEntitySet<LookUpDocClassificador>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'ClearDocMultimidia' query.
        /// </summary>
        public EntityQuery<DocMultimidia> ClearDocMultimidiaQuery()
        {
            // The string is this client method's own name, with the Query suffix. The base class
            // uses it to find this method and check the validation attributes of its parameters.
            // null means there are no arguments to check.
            this.ValidateMethod("ClearDocMultimidiaQuery", null);
            // The operation name drops the Query suffix and must match
            // BeginClearDocMultimidia/EndClearDocMultimidia in the contract. The third argument,
            // true, marks the query as having side effects, so it goes out as a POST. The fourth,
            // true, makes it composable, so LINQ operators the caller appends travel with it.
            // Nothing is sent until the query is passed to Load.
            return base.CreateQuery<DocMultimidia>("ClearDocMultimidia", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'ClearDocMultimidiaConfig' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> ClearDocMultimidiaConfigQuery()
        {
            // With no arguments, validation has nothing to reject, but the call keeps the
            // validate-then-create order that every method here follows.
            this.ValidateMethod("ClearDocMultimidiaConfigQuery", null);
            // Results are DocMultimidiaConfig entities and merge into DocMultimidiaConfigs. The
            // flags match ClearDocMultimidiaQuery: POST, composable.
            return base.CreateQuery<DocMultimidiaConfig>("ClearDocMultimidiaConfig", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'ClearDocMultimidiaTabela' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> ClearDocMultimidiaTabelaQuery()
        {
            // The validated name must be updated together with the method name, since the base
            // class looks the method up by this string.
            this.ValidateMethod("ClearDocMultimidiaTabelaQuery", null);
            // DocMultimidiaTabela has no set property on this context. Loaded entities go into the
            // set created for that type in the container and are reached through
            // EntityContainer.GetEntitySet<DocMultimidiaTabela>().
            return base.CreateQuery<DocMultimidiaTabela>("ClearDocMultimidiaTabela", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'ClearJsonDocMultimidia' query.
        /// </summary>
        public EntityQuery<DocMultimidia> ClearJsonDocMultimidiaQuery()
        {
            // Validation works as in ClearDocMultimidiaQuery; only the operation name and the
            // side-effect flag differ.
            this.ValidateMethod("ClearJsonDocMultimidiaQuery", null);
            // false for side effects sends this request as an HTTP GET, in line with the WebGet
            // attribute on BeginClearJsonDocMultimidia in the contract. Like any GET, the response
            // can be served from an HTTP cache. The query stays composable.
            return base.CreateQuery<DocMultimidia>("ClearJsonDocMultimidia", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'ClearJsonDocMultimidiaConfig' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> ClearJsonDocMultimidiaConfigQuery()
        {
            // The same validate-first step as the other parameterless queries, here under the Json
            // Config name.
            this.ValidateMethod("ClearJsonDocMultimidiaConfigQuery", null);
            // GET rather than POST, because the third argument is false. Results still merge into
            // the DocMultimidiaConfigs set like those of the POST variant.
            return base.CreateQuery<DocMultimidiaConfig>("ClearJsonDocMultimidiaConfig", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'ClearJsonDocMultimidiaTabela' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> ClearJsonDocMultimidiaTabelaQuery()
        {
            // The name checked here differs from ClearDocMultimidiaTabelaQuery by the Json infix
            // alone, and each string must match its own method exactly.
            this.ValidateMethod("ClearJsonDocMultimidiaTabelaQuery", null);
            // This is the GET counterpart of ClearDocMultimidiaTabela. Results land in the
            // unexposed DocMultimidiaTabela set.
            return base.CreateQuery<DocMultimidiaTabela>("ClearJsonDocMultimidiaTabela", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetAllJsonLookUpDocClassificador' query.
        /// </summary>
        public EntityQuery<LookUpDocClassificador> GetAllJsonLookUpDocClassificadorQuery()
        {
            // No parameters are needed; the call still checks this client method before the query
            // object exists.
            this.ValidateMethod("GetAllJsonLookUpDocClassificadorQuery", null);
            // A GET query, matching WebGet on BeginGetAllJsonLookUpDocClassificador. Results load
            // into the read-only LookUpDocClassificadors set.
            return base.CreateQuery<LookUpDocClassificador>("GetAllJsonLookUpDocClassificador", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetAllLookUpDocClassificador' query.
        /// </summary>
        public EntityQuery<LookUpDocClassificador> GetAllLookUpDocClassificadorQuery()
        {
            // This validates the POST counterpart of GetAllJsonLookUpDocClassificadorQuery.
            this.ValidateMethod("GetAllLookUpDocClassificadorQuery", null);
            // true sends this as a POST. Entities loaded from it can be read but not edited,
            // because their set allows no operations.
            return base.CreateQuery<LookUpDocClassificador>("GetAllLookUpDocClassificador", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidia' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetDocMultimidiaQuery()
        {
            // The parameterless base query for DocMultimidia; there are no arguments to validate.
            this.ValidateMethod("GetDocMultimidiaQuery", null);
            // Operation GetDocMultimidia, POST, composable. A caller can append Where or OrderBy
            // to narrow it before Load.
            return base.CreateQuery<DocMultimidia>("GetDocMultimidia", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaByEntitySearch' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetDocMultimidiaByEntitySearchQuery(string serializedEntitySearch)
        {
            // A fresh dictionary per call means concurrent queries never share arguments. Keys are
            // matched by name to the service parameters, here serializedEntitySearch of
            // BeginGetDocMultimidiaByEntitySearch.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Dictionary.Add accepts a null value, and this parameter declares no validation
            // attribute, so a null search string passes client validation and is sent as null.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs on the dictionary just built, so it checks exactly the values the
            // query will carry.
            this.ValidateMethod("GetDocMultimidiaByEntitySearchQuery", parameters);
            // The same dictionary is handed to the query unchanged. The string is forwarded
            // without parsing, and the server operation decides its format. POST, composable.
            return base.CreateQuery<DocMultimidia>("GetDocMultimidiaByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaByEntitySearchId' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetDocMultimidiaByEntitySearchIdQuery(global::System.Guid entitySearchId)
        {
            // Holds the single entitySearchId argument for the server operation of the same
            // parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Guid is a value type, so this entry can never be null. AddEntitySearchId and
            // RemoveEntitySearchId send a Guid under this same key name.
            parameters.Add("entitySearchId", entitySearchId);
            // This validates the Guid-based variant under its client name,
            // GetDocMultimidiaByEntitySearchIdQuery.
            this.ValidateMethod("GetDocMultimidiaByEntitySearchIdQuery", parameters);
            // This maps to BeginGetDocMultimidiaByEntitySearchId, whose Guid parameter is also
            // named entitySearchId, and is sent as a POST.
            return base.CreateQuery<DocMultimidia>("GetDocMultimidiaByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaByEntitySearchIdNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetDocMultimidiaByEntitySearchIdNoAssociationsQuery(global::System.Guid entitySearchId)
        {
            // The argument set is identical to GetDocMultimidiaByEntitySearchIdQuery; only the
            // operation name differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key must read entitySearchId to line up with
            // BeginGetDocMultimidiaByEntitySearchIdNoAssociations in the contract.
            parameters.Add("entitySearchId", entitySearchId);
            // This checks the NoAssociations client method, which is a separate method from the
            // variant without the suffix.
            this.ValidateMethod("GetDocMultimidiaByEntitySearchIdNoAssociationsQuery", parameters);
            // The server operation is GetDocMultimidiaByEntitySearchIdNoAssociations. Its results
            // merge into DocMultimidias exactly like those of the other DocMultimidia queries.
            return base.CreateQuery<DocMultimidia>("GetDocMultimidiaByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaByEntitySearchNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetDocMultimidiaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // The string-based search again, here for the NoAssociations operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null value is allowed here, as in GetDocMultimidiaByEntitySearchQuery.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validates with the dictionary, so any validation attribute later added to the
            // parameter would be enforced here.
            this.ValidateMethod("GetDocMultimidiaByEntitySearchNoAssociationsQuery", parameters);
            // Sent as a POST and composable; the operation name matches
            // BeginGetDocMultimidiaByEntitySearchNoAssociations.
            return base.CreateQuery<DocMultimidia>("GetDocMultimidiaByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaConfig' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetDocMultimidiaConfigQuery()
        {
            // This validates the parameterless Config query before building it.
            this.ValidateMethod("GetDocMultimidiaConfigQuery", null);
            // Operation GetDocMultimidiaConfig. Loaded entities merge into DocMultimidiaConfigs,
            // where they can be edited and submitted.
            return base.CreateQuery<DocMultimidiaConfig>("GetDocMultimidiaConfig", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaConfigByEntitySearch' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetDocMultimidiaConfigByEntitySearchQuery(string serializedEntitySearch)
        {
            // Each Config search query builds its own dictionary, which keeps each call's
            // arguments separate.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key name serializedEntitySearch is shared by every search-based operation in the
            // contract.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name GetDocMultimidiaConfigByEntitySearchQuery identifies this method for the
            // parameter check.
            this.ValidateMethod("GetDocMultimidiaConfigByEntitySearchQuery", parameters);
            // A POST query for DocMultimidiaConfig, composable, mapped to
            // BeginGetDocMultimidiaConfigByEntitySearch.
            return base.CreateQuery<DocMultimidiaConfig>("GetDocMultimidiaConfigByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaConfigByEntitySearchId' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetDocMultimidiaConfigByEntitySearchIdQuery(global::System.Guid entitySearchId)
        {
            // Holds the Guid argument for the Config lookup by id.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The boxed Guid is sent unchanged under entitySearchId.
            parameters.Add("entitySearchId", entitySearchId);
            // Validation runs before CreateQuery, so bad arguments throw without creating a query.
            this.ValidateMethod("GetDocMultimidiaConfigByEntitySearchIdQuery", parameters);
            // This maps to GetDocMultimidiaConfigByEntitySearchId with the POST and composable
            // flags.
            return base.CreateQuery<DocMultimidiaConfig>("GetDocMultimidiaConfigByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaConfigByEntitySearchIdNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetDocMultimidiaConfigByEntitySearchIdNoAssociationsQuery(global::System.Guid entitySearchId)
        {
            // The Guid-based NoAssociations variant for Config takes the same single argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key must match the contract's parameter name, entitySearchId.
            parameters.Add("entitySearchId", entitySearchId);
            // This checks the method under its full client name, which includes the Query suffix.
            this.ValidateMethod("GetDocMultimidiaConfigByEntitySearchIdNoAssociationsQuery", parameters);
            // Operation GetDocMultimidiaConfigByEntitySearchIdNoAssociations, POST, composable.
            return base.CreateQuery<DocMultimidiaConfig>("GetDocMultimidiaConfigByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaConfigByEntitySearchNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetDocMultimidiaConfigByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // This is the last Config search variant that takes a string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null search string is forwarded as null; no client check rejects it.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This validates GetDocMultimidiaConfigByEntitySearchNoAssociationsQuery.
            this.ValidateMethod("GetDocMultimidiaConfigByEntitySearchNoAssociationsQuery", parameters);
            // Results are DocMultimidiaConfig and merge into the same set as every other Config
            // query.
            return base.CreateQuery<DocMultimidiaConfig>("GetDocMultimidiaConfigByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaConfigNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetDocMultimidiaConfigNoAssociationsQuery()
        {
            // No arguments; the call keeps the uniform validate-then-create sequence.
            this.ValidateMethod("GetDocMultimidiaConfigNoAssociationsQuery", null);
            // The parameterless NoAssociations Config query, sent as a POST.
            return base.CreateQuery<DocMultimidiaConfig>("GetDocMultimidiaConfigNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetDocMultimidiaNoAssociationsQuery()
        {
            // This validates the parameterless NoAssociations query for DocMultimidia.
            this.ValidateMethod("GetDocMultimidiaNoAssociationsQuery", null);
            // Operation GetDocMultimidiaNoAssociations, POST, composable; loaded entities merge
            // into DocMultimidias.
            return base.CreateQuery<DocMultimidia>("GetDocMultimidiaNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaTabela' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetDocMultimidiaTabelaQuery()
        {
            // The base parameterless query for DocMultimidiaTabela; there is nothing to validate.
            this.ValidateMethod("GetDocMultimidiaTabelaQuery", null);
            // DocMultimidiaTabela results go into the container's set for that type, which allows
            // all operations, so they can be edited and submitted.
            return base.CreateQuery<DocMultimidiaTabela>("GetDocMultimidiaTabela", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaTabelaByEntitySearch' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetDocMultimidiaTabelaByEntitySearchQuery(string serializedEntitySearch)
        {
            // The arguments for the Tabela search by string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is serializedEntitySearch, as in every search-based operation here.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validates under the name GetDocMultimidiaTabelaByEntitySearchQuery.
            this.ValidateMethod("GetDocMultimidiaTabelaByEntitySearchQuery", parameters);
            // A POST, composable query mapped to BeginGetDocMultimidiaTabelaByEntitySearch.
            return base.CreateQuery<DocMultimidiaTabela>("GetDocMultimidiaTabelaByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaTabelaByEntitySearchId' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetDocMultimidiaTabelaByEntitySearchIdQuery(global::System.Guid entitySearchId)
        {
            // The arguments for the Tabela lookup by Guid.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The Guid cannot be null, so this entry always holds a value.
            parameters.Add("entitySearchId", entitySearchId);
            // This checks the id-based Tabela method before the query exists.
            this.ValidateMethod("GetDocMultimidiaTabelaByEntitySearchIdQuery", parameters);
            // Operation GetDocMultimidiaTabelaByEntitySearchId, POST, composable.
            return base.CreateQuery<DocMultimidiaTabela>("GetDocMultimidiaTabelaByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaTabelaByEntitySearchIdNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetDocMultimidiaTabelaByEntitySearchIdNoAssociationsQuery(global::System.Guid entitySearchId)
        {
            // The NoAssociations Tabela lookup by Guid; its dictionary shape matches the one
            // above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A single entitySearchId entry, as in every ById operation in this context.
            parameters.Add("entitySearchId", entitySearchId);
            // The client name validated here ends in NoAssociationsQuery.
            this.ValidateMethod("GetDocMultimidiaTabelaByEntitySearchIdNoAssociationsQuery", parameters);
            // Maps to BeginGetDocMultimidiaTabelaByEntitySearchIdNoAssociations; results merge
            // into the Tabela set.
            return base.CreateQuery<DocMultimidiaTabela>("GetDocMultimidiaTabelaByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaTabelaByEntitySearchNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetDocMultimidiaTabelaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // The NoAssociations Tabela search by string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string may be null; it is forwarded as given.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This validates GetDocMultimidiaTabelaByEntitySearchNoAssociationsQuery.
            this.ValidateMethod("GetDocMultimidiaTabelaByEntitySearchNoAssociationsQuery", parameters);
            // POST, composable; results are DocMultimidiaTabela.
            return base.CreateQuery<DocMultimidiaTabela>("GetDocMultimidiaTabelaByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetDocMultimidiaTabelaNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetDocMultimidiaTabelaNoAssociationsQuery()
        {
            // The parameterless NoAssociations query for Tabela; nothing to reject.
            this.ValidateMethod("GetDocMultimidiaTabelaNoAssociationsQuery", null);
            // Operation GetDocMultimidiaTabelaNoAssociations, sent as a POST.
            return base.CreateQuery<DocMultimidiaTabela>("GetDocMultimidiaTabelaNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidia' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetJsonDocMultimidiaQuery()
        {
            // Validation for the Json form of the base DocMultimidia query.
            this.ValidateMethod("GetJsonDocMultimidiaQuery", null);
            // GET because of the false flag, consistent with WebGet on BeginGetJsonDocMultimidia.
            // The query is still composable, so appended operators go into the request URL.
            return base.CreateQuery<DocMultimidia>("GetJsonDocMultimidia", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaByEntitySearch' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetJsonDocMultimidiaByEntitySearchQuery(string serializedEntitySearch)
        {
            // Arguments for the Json search query over DocMultimidia.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // With GET, the search string travels in the query string rather than in a request
            // body.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This checks GetJsonDocMultimidiaByEntitySearchQuery before building.
            this.ValidateMethod("GetJsonDocMultimidiaByEntitySearchQuery", parameters);
            // GET and composable. Loaded entities merge into DocMultimidias, the same as with the
            // POST variant.
            return base.CreateQuery<DocMultimidia>("GetJsonDocMultimidiaByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaByEntitySearchNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetJsonDocMultimidiaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Arguments for the Json NoAssociations search over DocMultimidia.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null value is accepted and sent as null.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validates under this method's exact name.
            this.ValidateMethod("GetJsonDocMultimidiaByEntitySearchNoAssociationsQuery", parameters);
            // Maps to BeginGetJsonDocMultimidiaByEntitySearchNoAssociations, which carries WebGet;
            // the false flag matches it.
            return base.CreateQuery<DocMultimidia>("GetJsonDocMultimidiaByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaConfig' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetJsonDocMultimidiaConfigQuery()
        {
            // The parameterless Json Config query; no arguments.
            this.ValidateMethod("GetJsonDocMultimidiaConfigQuery", null);
            // A GET query for DocMultimidiaConfig, composable.
            return base.CreateQuery<DocMultimidiaConfig>("GetJsonDocMultimidiaConfig", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaConfigByEntitySearch' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetJsonDocMultimidiaConfigByEntitySearchQuery(string serializedEntitySearch)
        {
            // Arguments for the Json Config search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key matches the serializedEntitySearch parameter of
            // BeginGetJsonDocMultimidiaConfigByEntitySearch.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation precedes query creation, as in every method here.
            this.ValidateMethod("GetJsonDocMultimidiaConfigByEntitySearchQuery", parameters);
            // GET, composable; results merge into DocMultimidiaConfigs.
            return base.CreateQuery<DocMultimidiaConfig>("GetJsonDocMultimidiaConfigByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaConfigByEntitySearchNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetJsonDocMultimidiaConfigByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Arguments for the Json NoAssociations Config search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The string is forwarded as given, including null.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Checks GetJsonDocMultimidiaConfigByEntitySearchNoAssociationsQuery.
            this.ValidateMethod("GetJsonDocMultimidiaConfigByEntitySearchNoAssociationsQuery", parameters);
            // GET; the contract method carries WebGet to match.
            return base.CreateQuery<DocMultimidiaConfig>("GetJsonDocMultimidiaConfigByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaConfigNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetJsonDocMultimidiaConfigNoAssociationsQuery()
        {
            // The parameterless Json NoAssociations Config query.
            this.ValidateMethod("GetJsonDocMultimidiaConfigNoAssociationsQuery", null);
            // Sent as a GET; composable.
            return base.CreateQuery<DocMultimidiaConfig>("GetJsonDocMultimidiaConfigNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetJsonDocMultimidiaNoAssociationsQuery()
        {
            // The parameterless Json NoAssociations query for DocMultimidia.
            this.ValidateMethod("GetJsonDocMultimidiaNoAssociationsQuery", null);
            // GET, composable; results merge into DocMultimidias.
            return base.CreateQuery<DocMultimidia>("GetJsonDocMultimidiaNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaTabela' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetJsonDocMultimidiaTabelaQuery()
        {
            // The parameterless Json query for Tabela.
            this.ValidateMethod("GetJsonDocMultimidiaTabelaQuery", null);
            // GET. Results go into the DocMultimidiaTabela set, which has no property on this
            // context.
            return base.CreateQuery<DocMultimidiaTabela>("GetJsonDocMultimidiaTabela", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaTabelaByEntitySearch' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetJsonDocMultimidiaTabelaByEntitySearchQuery(string serializedEntitySearch)
        {
            // Arguments for the Json Tabela search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A single serializedEntitySearch entry.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This validates the Json Tabela search method under its client name.
            this.ValidateMethod("GetJsonDocMultimidiaTabelaByEntitySearchQuery", parameters);
            // Maps to BeginGetJsonDocMultimidiaTabelaByEntitySearch as a GET.
            return base.CreateQuery<DocMultimidiaTabela>("GetJsonDocMultimidiaTabelaByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaTabelaByEntitySearchNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetJsonDocMultimidiaTabelaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Arguments for the Json NoAssociations Tabela search.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null value is sent as null.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Checks GetJsonDocMultimidiaTabelaByEntitySearchNoAssociationsQuery.
            this.ValidateMethod("GetJsonDocMultimidiaTabelaByEntitySearchNoAssociationsQuery", parameters);
            // GET, composable; results are DocMultimidiaTabela.
            return base.CreateQuery<DocMultimidiaTabela>("GetJsonDocMultimidiaTabelaByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonDocMultimidiaTabelaNoAssociations' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetJsonDocMultimidiaTabelaNoAssociationsQuery()
        {
            // The parameterless Json NoAssociations Tabela query.
            this.ValidateMethod("GetJsonDocMultimidiaTabelaNoAssociationsQuery", null);
            // Sent as a GET, matching WebGet on the contract method.
            return base.CreateQuery<DocMultimidiaTabela>("GetJsonDocMultimidiaTabelaNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonLookUpDocClassificador' query.
        /// </summary>
        public EntityQuery<LookUpDocClassificador> GetJsonLookUpDocClassificadorQuery(string propertyName, string serializedPropertyValue)
        {
            // Two arguments, so the dictionary holds two entries in the order they are added.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // propertyName is sent as a plain string; the server operation decides which names are
            // valid.
            parameters.Add("propertyName", propertyName);
            // The value arrives already serialized as a string, so its format is the caller's
            // responsibility.
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // Both entries are validated together against this method's parameters.
            this.ValidateMethod("GetJsonLookUpDocClassificadorQuery", parameters);
            // A GET query for LookUpDocClassificador. Results land in the read-only lookup set.
            return base.CreateQuery<LookUpDocClassificador>("GetJsonLookUpDocClassificador", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonPagedDocMultimidia' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetJsonPagedDocMultimidiaQuery(string serializedEntitySearch, int skip, int take)
        {
            // Three arguments: the search string plus two ints.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string may be null, as in the other search queries.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take are boxed ints forwarded unchanged. For skip 20 and take 10, the
            // dictionary holds 20 and 10, and the server operation decides what they select.
            parameters.Add("skip", skip);
            // No client-side check bounds take; a negative or zero value reaches the server as is.
            parameters.Add("take", take);
            // Validation sees all three entries at once.
            this.ValidateMethod("GetJsonPagedDocMultimidiaQuery", parameters);
            // GET and composable. A caller's own Skip or Take applied to the returned query is
            // sent in addition to these parameters.
            return base.CreateQuery<DocMultimidia>("GetJsonPagedDocMultimidia", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonPagedDocMultimidiaConfig' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetJsonPagedDocMultimidiaConfigQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged arguments for the Json Config query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string is the first entry, matching the first contract parameter.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip is forwarded as an int with no client-side range check.
            parameters.Add("skip", skip);
            // take is forwarded as an int as well.
            parameters.Add("take", take);
            // Validates the paged Json Config method under its client name.
            this.ValidateMethod("GetJsonPagedDocMultimidiaConfigQuery", parameters);
            // Maps to BeginGetJsonPagedDocMultimidiaConfig as a GET.
            return base.CreateQuery<DocMultimidiaConfig>("GetJsonPagedDocMultimidiaConfig", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetJsonPagedDocMultimidiaTabela' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetJsonPagedDocMultimidiaTabelaQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged arguments for the Json Tabela query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string, which may be null.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip, boxed as an int.
            parameters.Add("skip", skip);
            // take, boxed as an int.
            parameters.Add("take", take);
            // The check runs before any query object is built.
            this.ValidateMethod("GetJsonPagedDocMultimidiaTabelaQuery", parameters);
            // GET and composable; results are DocMultimidiaTabela.
            return base.CreateQuery<DocMultimidiaTabela>("GetJsonPagedDocMultimidiaTabela", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetLookUpDocClassificador' query.
        /// </summary>
        public EntityQuery<LookUpDocClassificador> GetLookUpDocClassificadorQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Three string arguments for the POST lookup query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The same propertyName key as the Json lookup variant.
            parameters.Add("propertyName", propertyName);
            // The serialized value is forwarded without parsing.
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // Unlike GetJsonLookUpDocClassificadorQuery, this variant also takes a search string.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // All three entries are validated against this method's parameters.
            this.ValidateMethod("GetLookUpDocClassificadorQuery", parameters);
            // A POST query. Results load into the read-only lookup set, so they can be displayed
            // but not changed.
            return base.CreateQuery<LookUpDocClassificador>("GetLookUpDocClassificador", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetLookUpDocClassificadorByEntitySearch' query.
        /// </summary>
        public EntityQuery<LookUpDocClassificador> GetLookUpDocClassificadorByEntitySearchQuery(string serializedEntitySearch)
        {
            // The search-only lookup query has a single argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is serializedEntitySearch; null is allowed.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This validates GetLookUpDocClassificadorByEntitySearchQuery.
            this.ValidateMethod("GetLookUpDocClassificadorByEntitySearchQuery", parameters);
            // Sent as a POST, composable, mapped to BeginGetLookUpDocClassificadorByEntitySearch.
            return base.CreateQuery<LookUpDocClassificador>("GetLookUpDocClassificadorByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetPagedDocMultimidia' query.
        /// </summary>
        public EntityQuery<DocMultimidia> GetPagedDocMultimidiaQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged arguments for the POST DocMultimidia query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string comes first, as in the contract's Begin method.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip is forwarded as an int without a client-side check.
            parameters.Add("skip", skip);
            // take is forwarded as an int; with take 10, the server receives 10.
            parameters.Add("take", take);
            // Validation covers all three arguments.
            this.ValidateMethod("GetPagedDocMultimidiaQuery", parameters);
            // A POST and composable query. Pairing it with GetDocMultimidiaCounting for the same
            // search string gives a caller both a page and a total.
            return base.CreateQuery<DocMultimidia>("GetPagedDocMultimidia", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetPagedDocMultimidiaConfig' query.
        /// </summary>
        public EntityQuery<DocMultimidiaConfig> GetPagedDocMultimidiaConfigQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged arguments for the POST Config query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string entry.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The skip entry.
            parameters.Add("skip", skip);
            // The take entry.
            parameters.Add("take", take);
            // This checks GetPagedDocMultimidiaConfigQuery before creating the query.
            this.ValidateMethod("GetPagedDocMultimidiaConfigQuery", parameters);
            // POST, composable; GetDocMultimidiaConfigCounting accepts the same search string.
            return base.CreateQuery<DocMultimidiaConfig>("GetPagedDocMultimidiaConfig", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the 'GetPagedDocMultimidiaTabela' query.
        /// </summary>
        public EntityQuery<DocMultimidiaTabela> GetPagedDocMultimidiaTabelaQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged arguments for the POST Tabela query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string entry; null is accepted.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The skip entry, an int.
            parameters.Add("skip", skip);
            // The take entry, an int.
            parameters.Add("take", take);
            // Validates this paged Tabela method.
            this.ValidateMethod("GetPagedDocMultimidiaTabelaQuery", parameters);
            // POST, composable; GetDocMultimidiaTabelaCounting takes the same search string.
            return base.CreateQuery<DocMultimidiaTabela>("GetPagedDocMultimidiaTabela", parameters, true, true);
        }
        
        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        public InvokeOperation AddEntitySearchId(global::System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            // Holds the two service arguments; callback and userState stay out of the dictionary
            // because they are used only on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The Guid key matches the one the ById queries and RemoveEntitySearchId send.
            parameters.Add("entitySearchId", entitySearchId);
            // searchDefinition is a free string forwarded without parsing; null is accepted.
            parameters.Add("searchDefinition", searchDefinition);
            // Both AddEntitySearchId overloads validate under the same name with the same two
            // entries.
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) means the operation returns no value. true sends it as a POST. callback
            // runs once it completes, successfully or not, with userState available on the
            // operation. An error the callback does not mark as handled is rethrown by the
            // framework.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        public InvokeOperation AddEntitySearchId(global::System.Guid entitySearchId, string searchDefinition)
        {
            // Same arguments as the overload with a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The Guid entry.
            parameters.Add("entitySearchId", entitySearchId);
            // The searchDefinition entry.
            parameters.Add("searchDefinition", searchDefinition);
            // This validates before invoking, so invalid arguments throw before anything is sent.
            this.ValidateMethod("AddEntitySearchId", parameters);
            // The callback and userState are null, so the caller must watch the returned
            // operation, for example its Completed event, to learn the outcome.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetDocMultimidiaConfigCounting operation.
        /// </summary>
        public InvokeOperation<int> GetDocMultimidiaConfigCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // The count operation for Config takes only the search string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key and value match those of the paged Config query.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Both overloads validate under the name GetDocMultimidiaConfigCounting.
            this.ValidateMethod("GetDocMultimidiaConfigCounting", parameters);
            // The generic call returns an InvokeOperation<int> whose Value is meaningful only
            // after completion. true sends the request as a POST.
            return this.InvokeOperation<int>("GetDocMultimidiaConfigCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetDocMultimidiaConfigCounting operation.
        /// </summary>
        public InvokeOperation<int> GetDocMultimidiaConfigCounting(string serializedEntitySearch)
        {
            // The overload without a callback builds the same single-entry dictionary.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string, null allowed.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This validates before the operation starts.
            this.ValidateMethod("GetDocMultimidiaConfigCounting", parameters);
            // The non-generic InvokeOperation is called with typeof(int) and cast to
            // InvokeOperation<int>. With no callback, the caller reads Value after Completed
            // fires.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetDocMultimidiaConfigCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetDocMultimidiaCounting operation.
        /// </summary>
        public InvokeOperation<int> GetDocMultimidiaCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // The count operation for DocMultimidia.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Use the same search string as GetPagedDocMultimidiaQuery to count what the paged
            // query filters.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name has no Query suffix because this is an invoke operation, not a query
            // builder.
            this.ValidateMethod("GetDocMultimidiaCounting", parameters);
            // POST. callback receives the typed operation; userState is carried through to it.
            return this.InvokeOperation<int>("GetDocMultimidiaCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetDocMultimidiaCounting operation.
        /// </summary>
        public InvokeOperation<int> GetDocMultimidiaCounting(string serializedEntitySearch)
        {
            // Arguments for the overload without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string entry.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This checks GetDocMultimidiaCounting with the single entry.
            this.ValidateMethod("GetDocMultimidiaCounting", parameters);
            // The result is cast to InvokeOperation<int>. Until it completes, Value holds no
            // server result.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetDocMultimidiaCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetDocMultimidiaTabelaCounting operation.
        /// </summary>
        public InvokeOperation<int> GetDocMultimidiaTabelaCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // The count operation for Tabela.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string, forwarded unchanged.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This validates GetDocMultimidiaTabelaCounting.
            this.ValidateMethod("GetDocMultimidiaTabelaCounting", parameters);
            // POST, typed as int, with callback and userState.
            return this.InvokeOperation<int>("GetDocMultimidiaTabelaCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetDocMultimidiaTabelaCounting operation.
        /// </summary>
        public InvokeOperation<int> GetDocMultimidiaTabelaCounting(string serializedEntitySearch)
        {
            // Arguments for the overload without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The search string entry.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the call is sent.
            this.ValidateMethod("GetDocMultimidiaTabelaCounting", parameters);
            // With a null callback, completion must be observed on the returned operation.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetDocMultimidiaTabelaCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // entityName is the only argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The string is forwarded as given; the server decides which names it recognizes.
            parameters.Add("entityName", entityName);
            // Both GetJsonMetaData overloads validate under one name.
            this.ValidateMethod("GetJsonMetaData", parameters);
            // false sends this as a GET, matching WebGet on BeginGetJsonMetaData. The result is a
            // string delivered to callback.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            // Arguments for the overload without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The entityName entry.
            parameters.Add("entityName", entityName);
            // This validates before invoking.
            this.ValidateMethod("GetJsonMetaData", parameters);
            // GET. The string Value is available after completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // entityName for the POST metadata operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The same key name as in GetJsonMetaData.
            parameters.Add("entityName", entityName);
            // This validates GetMetaData.
            this.ValidateMethod("GetMetaData", parameters);
            // Differs from GetJsonMetaData only in the side-effect flag: true here sends a POST.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            // Arguments for the overload without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The entityName entry.
            parameters.Add("entityName", entityName);
            // Validation precedes invocation.
            this.ValidateMethod("GetMetaData", parameters);
            // POST, with no callback; the caller observes the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RemoveEntitySearchId operation.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(global::System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            // RemoveEntitySearchId takes only the Guid, with no definition string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The same entitySearchId key that AddEntitySearchId sends.
            parameters.Add("entitySearchId", entitySearchId);
            // Both overloads validate under one name with this single entry.
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // typeof(void) and POST; callback runs on completion with userState.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RemoveEntitySearchId operation.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(global::System.Guid entitySearchId)
        {
            // Arguments for the overload without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The Guid entry, never null.
            parameters.Add("entitySearchId", entitySearchId);
            // This validates before sending.
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // No callback; the returned InvokeOperation is the only way to see whether the removal
            // completed or failed.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> exposed by this <see cref="DomainContext"/>
        /// in order for the <see cref="DomainContext" /> base class to track all entities loaded and associated into this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class builds its container through this override and keeps it for the life
            // of the context. All the set properties and every Load therefore share one container,
            // and an entity loaded by two different queries is tracked once.
            return new DocMultimidiaDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client proxy's contract for the 'ProcessorOverviewDocMultimidiaDomainService' DomainService.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IDocMultimidiaDomainServiceContract
        {
            
            /// <summary>
            /// Begins an asynchronous invocation of 'AddEntitySearchId'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/AddEntitySearchIdResponse")]
            global::System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'AddEntitySearchId'.
            /// </summary>
            void EndAddEntitySearchId(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'ClearDocMultimidia'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/ClearDocMultimidiaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/ClearDocMultimidia", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/ClearDocMultimidiaResponse")]
            global::System.IAsyncResult BeginClearDocMultimidia(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'ClearDocMultimidia'.
            /// </summary>
            QueryResult<DocMultimidia> EndClearDocMultimidia(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'ClearDocMultimidiaConfig'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/ClearDocMultimidiaConfigDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/ClearDocMultimidiaConfig", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/ClearDocMultimidiaConfigResponse")]
            global::System.IAsyncResult BeginClearDocMultimidiaConfig(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'ClearDocMultimidiaConfig'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndClearDocMultimidiaConfig(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'ClearDocMultimidiaTabela'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/ClearDocMultimidiaTabelaDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/ClearDocMultimidiaTabela", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/ClearDocMultimidiaTabelaResponse")]
            global::System.IAsyncResult BeginClearDocMultimidiaTabela(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'ClearDocMultimidiaTabela'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndClearDocMultimidiaTabela(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'ClearJsonDocMultimidia'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/ClearJsonDocMultimidiaDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/ClearJsonDocMultimidia", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/ClearJsonDocMultimidiaResponse")]
            global::System.IAsyncResult BeginClearJsonDocMultimidia(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'ClearJsonDocMultimidia'.
            /// </summary>
            QueryResult<DocMultimidia> EndClearJsonDocMultimidia(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'ClearJsonDocMultimidiaConfig'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/ClearJsonDocMultimidiaConfigDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/ClearJsonDocMultimidiaConfig", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/ClearJsonDocMultimidiaConfigResponse")]
            global::System.IAsyncResult BeginClearJsonDocMultimidiaConfig(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'ClearJsonDocMultimidiaConfig'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndClearJsonDocMultimidiaConfig(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'ClearJsonDocMultimidiaTabela'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/ClearJsonDocMultimidiaTabelaDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/ClearJsonDocMultimidiaTabela", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/ClearJsonDocMultimidiaTabelaResponse")]
            global::System.IAsyncResult BeginClearJsonDocMultimidiaTabela(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'ClearJsonDocMultimidiaTabela'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndClearJsonDocMultimidiaTabela(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetAllJsonLookUpDocClassificador'.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetAllJsonLookUpDocClassificador" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetAllJsonLookUpDocClassificador", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetAllJsonLookUpDocClassificadorR" +
                "esponse")]
            global::System.IAsyncResult BeginGetAllJsonLookUpDocClassificador(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetAllJsonLookUpDocClassificador'.
            /// </summary>
            QueryResult<LookUpDocClassificador> EndGetAllJsonLookUpDocClassificador(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetAllLookUpDocClassificador'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetAllLookUpDocClassificadorDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetAllLookUpDocClassificador", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetAllLookUpDocClassificadorRespon" +
                "se")]
            global::System.IAsyncResult BeginGetAllLookUpDocClassificador(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetAllLookUpDocClassificador'.
            /// </summary>
            QueryResult<LookUpDocClassificador> EndGetAllLookUpDocClassificador(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidia'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidia", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDocMultimidia(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidia'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetDocMultimidia(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaByEntitySearch'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearch", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDocMultimidiaByEntitySearch(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaByEntitySearch'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetDocMultimidiaByEntitySearch(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaByEntitySearchId'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchId", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchI" +
                "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDocMultimidiaByEntitySearchId(System.Guid entitySearchId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaByEntitySearchId'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetDocMultimidiaByEntitySearchId(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaByEntitySearchIdNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchI" +
                "dNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchIdNoA" +
                "ssociations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchIdNoAssocia" +
                "tionsResponse")]
            global::System.IAsyncResult BeginGetDocMultimidiaByEntitySearchIdNoAssociations(System.Guid entitySearchId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaByEntitySearchIdNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetDocMultimidiaByEntitySearchIdNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaByEntitySearchNoAssociations'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchNoAss" +
                "ociations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchNoAssociatio" +
                "nsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaByEntitySearchN" +
                "oAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDocMultimidiaByEntitySearchNoAssociations(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaByEntitySearchNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetDocMultimidiaByEntitySearchNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaConfig'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfig", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigResponse")]
            global::System.IAsyncResult BeginGetDocMultimidiaConfig(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaConfig'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetDocMultimidiaConfig(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaConfigByEntitySearch'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEntitySearch" +
                "", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEnt" +
                "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDocMultimidiaConfigByEntitySearch(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaConfigByEntitySearch'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetDocMultimidiaConfigByEntitySearch(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaConfigByEntitySearchId'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEnt" +
                "itySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEntitySea" +
                "rchId", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEntitySearchIdRespo" +
                "nse")]
            global::System.IAsyncResult BeginGetDocMultimidiaConfigByEntitySearchId(System.Guid entitySearchId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaConfigByEntitySearchId'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetDocMultimidiaConfigByEntitySearchId(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaConfigByEntitySearchIdNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEnt" +
                "itySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEntitySea" +
                "rchIdNoAssociations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEntitySearchIdNoA" +
                "ssociationsResponse")]
            global::System.IAsyncResult BeginGetDocMultimidiaConfigByEntitySearchIdNoAssociations(System.Guid entitySearchId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaConfigByEntitySearchIdNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetDocMultimidiaConfigByEntitySearchIdNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaConfigByEntitySearchNoAssociations'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEntitySearchNo" +
                "AssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigByEnt" +
                "itySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDocMultimidiaConfigByEntitySearchNoAssociations(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaConfigByEntitySearchNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetDocMultimidiaConfigByEntitySearchNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaConfigCounting'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigCount" +
                "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigCounting", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigCountingR" +
                "esponse")]
            global::System.IAsyncResult BeginGetDocMultimidiaConfigCounting(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaConfigCounting'.
            /// </summary>
            int EndGetDocMultimidiaConfigCounting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaConfigNoAssociations'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigNoAssoci" +
                "ations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigNoAssociationsRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaConfigNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDocMultimidiaConfigNoAssociations(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaConfigNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetDocMultimidiaConfigNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaCounting'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaCounting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaCounting", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaCountingRespo" +
                "nse")]
            global::System.IAsyncResult BeginGetDocMultimidiaCounting(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaCounting'.
            /// </summary>
            int EndGetDocMultimidiaCounting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaNoAssociatio" +
                "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaNoAssociations" +
                "", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaNoAssociationsResponse")]
            global::System.IAsyncResult BeginGetDocMultimidiaNoAssociations(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetDocMultimidiaNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaTabela'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabela", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDocMultimidiaTabela(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaTabela'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetDocMultimidiaTabela(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaTabelaByEntitySearch'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEnt" +
                "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEntitySea" +
                "rch", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEntitySearchRespons" +
                "e")]
            global::System.IAsyncResult BeginGetDocMultimidiaTabelaByEntitySearch(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaTabelaByEntitySearch'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetDocMultimidiaTabelaByEntitySearch(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaTabelaByEntitySearchId'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEnt" +
                "itySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEntitySea" +
                "rchId", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEntitySearchIdResp" +
                "onse")]
            global::System.IAsyncResult BeginGetDocMultimidiaTabelaByEntitySearchId(System.Guid entitySearchId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaTabelaByEntitySearchId'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetDocMultimidiaTabelaByEntitySearchId(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaTabelaByEntitySearchIdNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEnt" +
                "itySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEntitySea" +
                "rchIdNoAssociations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEntitySearchId" +
                "NoAssociationsResponse")]
            global::System.IAsyncResult BeginGetDocMultimidiaTabelaByEntitySearchIdNoAssociations(System.Guid entitySearchId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaTabelaByEntitySearchIdNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetDocMultimidiaTabelaByEntitySearchIdNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaTabelaByEntitySearchNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEnt" +
                "itySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaByEntitySearchNoA" +
                "ssociationsResponse")]
            global::System.IAsyncResult BeginGetDocMultimidiaTabelaByEntitySearchNoAssociations(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaTabelaByEntitySearchNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetDocMultimidiaTabelaByEntitySearchNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaTabelaCounting'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaCoun" +
                "tingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaCounting", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaCountin" +
                "gResponse")]
            global::System.IAsyncResult BeginGetDocMultimidiaTabelaCounting(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaTabelaCounting'.
            /// </summary>
            int EndGetDocMultimidiaTabelaCounting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetDocMultimidiaTabelaNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaNoAssoc" +
                "iations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetDocMultimidiaTabelaNoAssociationsRespon" +
                "se")]
            global::System.IAsyncResult BeginGetDocMultimidiaTabelaNoAssociations(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetDocMultimidiaTabelaNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetDocMultimidiaTabelaNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidia'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidia", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonDocMultimidia(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidia'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetJsonDocMultimidia(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaByEntitySearch'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaByEnt" +
                "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaByEntitySea" +
                "rch", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaByEntitySearchRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaByEntitySearch(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaByEntitySearch'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetJsonDocMultimidiaByEntitySearch(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaByEntitySearchNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaByEnt" +
                "itySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaByEntitySea" +
                "rchNoAssociations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaByEntitySearchNoA" +
                "ssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaByEntitySearchNoAssociations(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaByEntitySearchNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetJsonDocMultimidiaByEntitySearchNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaConfig'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfig", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaConfig(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaConfig'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetJsonDocMultimidiaConfig(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaConfigByEntitySearch'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigByEnt" +
                "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigByEntitySea" +
                "rch", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigByEntitySearchRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaConfigByEntitySearch(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaConfigByEntitySearch'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetJsonDocMultimidiaConfigByEntitySearch(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaConfigByEntitySearchNoAssociations'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigByEnt" +
                "itySearchNoAssociations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigByEntit" +
                "ySearchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigByEnt" +
                "itySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaConfigByEntitySearchNoAssociations(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaConfigByEntitySearchNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetJsonDocMultimidiaConfigByEntitySearchNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaConfigNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigNoAsso" +
                "ciations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaConfigNoAssociatio" +
                "nsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaConfigNoAssociations(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaConfigNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetJsonDocMultimidiaConfigNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaNoAssociat" +
                "ions", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaNoAssociationsResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaNoAssociations(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetJsonDocMultimidiaNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaTabela'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabel" +
                "aDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabela", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabelaRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaTabela(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaTabela'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetJsonDocMultimidiaTabela(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaTabelaByEntitySearch'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabel" +
                "aByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabelaByEnt" +
                "itySearch", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabelaByEntitySearc" +
                "hResponse")]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaTabelaByEntitySearch(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaTabelaByEntitySearch'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetJsonDocMultimidiaTabelaByEntitySearch(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaTabelaByEntitySearchNoAssociations'.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabel" +
                "aByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabelaByEnt" +
                "itySearchNoAssociations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabelaByEntit" +
                "ySearchNoAssociationsResponse")]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaTabelaByEntitySearchNoAssociations(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaTabelaByEntitySearchNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetJsonDocMultimidiaTabelaByEntitySearchNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonDocMultimidiaTabelaNoAssociations'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabel" +
                "aNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabelaNoAssoc" +
                "iations", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonDocMultimidiaTabelaNoAssociations" +
                "Response")]
            global::System.IAsyncResult BeginGetJsonDocMultimidiaTabelaNoAssociations(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonDocMultimidiaTabelaNoAssociations'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetJsonDocMultimidiaTabelaNoAssociations(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonLookUpDocClassificador'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonLookUpDocClassificador" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonLookUpDocClassificador", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonLookUpDocClassificadorR" +
                "esponse")]
            global::System.IAsyncResult BeginGetJsonLookUpDocClassificador(string propertyName, string serializedPropertyValue, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonLookUpDocClassificador'.
            /// </summary>
            QueryResult<LookUpDocClassificador> EndGetJsonLookUpDocClassificador(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonMetaData'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonMetaDataDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonMetaDataResponse")]
            global::System.IAsyncResult BeginGetJsonMetaData(string entityName, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonMetaData'.
            /// </summary>
            string EndGetJsonMetaData(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonPagedDocMultimidia'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonPagedDocMultimidia", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonPagedDocMultimidiaRespon" +
                "se")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonPagedDocMultimidiaDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetJsonPagedDocMultimidia(string serializedEntitySearch, int skip, int take, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonPagedDocMultimidia'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetJsonPagedDocMultimidia(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonPagedDocMultimidiaConfig'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonPagedDocMultimidiaConfig" +
                "", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonPagedDocMultimidiaConfigResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonPagedDocMultimidiaCon" +
                "figDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonPagedDocMultimidiaConfig(string serializedEntitySearch, int skip, int take, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonPagedDocMultimidiaConfig'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetJsonPagedDocMultimidiaConfig(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetJsonPagedDocMultimidiaTabela'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonPagedDocMultimidiaTab" +
                "elaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetJsonPagedDocMultimidiaTabe" +
                "la", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetJsonPagedDocMultimidiaTabelaResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJsonPagedDocMultimidiaTabela(string serializedEntitySearch, int skip, int take, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetJsonPagedDocMultimidiaTabela'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetJsonPagedDocMultimidiaTabela(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetLookUpDocClassificador'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetLookUpDocClassificador", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetLookUpDocClassificadorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetLookUpDocClassificadorDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetLookUpDocClassificador(string propertyName, string serializedPropertyValue, string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetLookUpDocClassificador'.
            /// </summary>
            QueryResult<LookUpDocClassificador> EndGetLookUpDocClassificador(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetLookUpDocClassificadorByEntitySearch'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetLookUpDocClassificadorByEnti" +
                "tySearch", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetLookUpDocClassificadorByEntitySearchRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetLookUpDocClassificadorByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetLookUpDocClassificadorByEntitySearch(string serializedEntitySearch, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetLookUpDocClassificadorByEntitySearch'.
            /// </summary>
            QueryResult<LookUpDocClassificador> EndGetLookUpDocClassificadorByEntitySearch(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetMetaData'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetMetaDataDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetMetaData", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetMetaDataResponse")]
            global::System.IAsyncResult BeginGetMetaData(string entityName, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetMetaData'.
            /// </summary>
            string EndGetMetaData(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetPagedDocMultimidia'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetPagedDocMultimidiaDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetPagedDocMultimidia", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetPagedDocMultimidiaRespons" +
                "e")]
            global::System.IAsyncResult BeginGetPagedDocMultimidia(string serializedEntitySearch, int skip, int take, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetPagedDocMultimidia'.
            /// </summary>
            QueryResult<DocMultimidia> EndGetPagedDocMultimidia(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetPagedDocMultimidiaConfig'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetPagedDocMultimidiaConfig", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetPagedDocMultimidiaConfigRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetPagedDocMultimidiaConfi" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetPagedDocMultimidiaConfig(string serializedEntitySearch, int skip, int take, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetPagedDocMultimidiaConfig'.
            /// </summary>
            QueryResult<DocMultimidiaConfig> EndGetPagedDocMultimidiaConfig(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'GetPagedDocMultimidiaTabela'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/GetPagedDocMultimidiaTabela", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/GetPagedDocMultimidiaTabelaRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/GetPagedDocMultimidiaTabe" +
                "laDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetPagedDocMultimidiaTabela(string serializedEntitySearch, int skip, int take, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'GetPagedDocMultimidiaTabela'.
            /// </summary>
            QueryResult<DocMultimidiaTabela> EndGetPagedDocMultimidiaTabela(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'RemoveEntitySearchId'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/RemoveEntitySearchIdDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/RemoveEntitySearchIdResponse")]
            global::System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'RemoveEntitySearchId'.
            /// </summary>
            void EndRemoveEntitySearchId(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of 'SubmitChanges'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocMultimidiaDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocMultimidiaDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DocMultimidiaDomainService/SubmitChangesResponse")]
            global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of 'SubmitChanges'.
            /// </summary>
            global::System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains the <see cref="EntityContainer"/> for the <see cref="DocMultimidiaDomainContext"/> exposed entities.
        /// </summary>
        internal sealed class DocMultimidiaDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="DocMultimidiaDomainContextEntityContainer"/> class.
            /// </summary>
            public DocMultimidiaDomainContextEntityContainer()
            {
                // EntitySetOperations.All permits add, edit and remove, so DocMultimidia changes
                // are tracked and can be sent through the contract's SubmitChanges.
                base.CreateEntitySet<DocMultimidia>(EntitySetOperations.All);
                // All operations are allowed for DocMultimidiaConfig as well. The
                // DocMultimidiaConfigs property depends on this call.
                base.CreateEntitySet<DocMultimidiaConfig>(EntitySetOperations.All);
                // This set has no property on the context; queries typed DocMultimidiaTabela load
                // into it, and GetEntitySet<DocMultimidiaTabela>() returns it.
                base.CreateEntitySet<DocMultimidiaTabela>(EntitySetOperations.All);
                // None makes this set read-only: loads fill it, but adding, removing or editing
                // its entities throws. Removing this line would make LookUpDocClassificadors
                // throw.
                base.CreateEntitySet<LookUpDocClassificador>(EntitySetOperations.None);
            }
        }
    }
}
