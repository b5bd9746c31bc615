/*
 * Gives client code typed calls into a remote domain service through WCF RIA Services. Each public
 * method puts its arguments into a dictionary keyed by parameter name and checks them with
 * ValidateMethod. It then hands the dictionary either to CreateQuery, whose result a caller later
 * passes to Load, or to InvokeOperation, which sends the call at once. The domain client matches
 * each request to a Begin/End pair in the nested service contract. Loaded entities are merged into
 * the sets that the nested container registers. The false side-effects flag on the Json-named
 * methods lines up with the WebGet attribute on their contract entries.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'TcsLayoutArquivoDomainContext' DomainContext.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsLayoutArquivoDomainService")]
    public sealed class TcsLayoutArquivoDomainContext : DomainContext {

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsLayoutArquivoDomainContext"/> class.
        /// </summary>
        public TcsLayoutArquivoDomainContext() : 
                this((new WebDomainClient<ITcsLayoutArquivoDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsLayoutArquivo-TcsLayoutArquivoDomainService.svc", System.UriKind.Relative)))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsLayoutArquivoDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri to the Web Source</param>
        public TcsLayoutArquivoDomainContext(System.Uri serviceUri) : 
                this((new WebDomainClient<ITcsLayoutArquivoDomainServiceContract>(serviceUri))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsLayoutArquivoDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">Instance of a DomainClient to be used by the DomainContext</param>
        public TcsLayoutArquivoDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Method to create the container that provides metadata and data constructors for this context.
        /// </summary>
        /// <returns>The constructed EntityContainer instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to get its entity container. The nested
            // container's constructor is the one place where entity sets are registered, so the
            // container type returned here decides which entity types Load can merge results into.
            // It also decides which sets the three properties below can find. Returning a
            // container that lacked one of those types would make the matching GetEntitySet lookup
            // fail at run time.
            return new TcsLayoutArquivoDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Gets the set of TcsArquivo entities that have been loaded into this DomainContext.
        /// </summary>
        public EntitySet<TcsArquivo> TcsArquivos {
            get {
                // Fetches the TcsArquivo set that the container opens with
                // EntitySetOperations.All, so its entities can be added, edited and removed
                // locally and later sent through SubmitChanges. Every query here typed on
                // TcsArquivo merges into this one set, Json-named or not, paged or not. Loading
                // the same rows through two variants therefore updates entities already held
                // rather than adding a second copy of each.
                return base.EntityContainer.GetEntitySet<TcsArquivo>();
            }
        }
        
        /// <summary>
        /// Gets the set of LookUpArquivoItemPai entities that have been loaded into this DomainContext.
        /// </summary>
        public EntitySet<LookUpArquivoItemPai> LookUpArquivoItemPais {
            get {
                // Returns the lookup set that the container opens with EntitySetOperations.None,
                // so the library refuses to add, remove or edit its entities on the client. Five
                // query builders in this class feed it: both GetAll variants, the two-argument
                // Json lookup, the three-argument lookup and the by-search lookup.
                return base.EntityContainer.GetEntitySet<LookUpArquivoItemPai>();
            }
        }
        
        /// <summary>
        /// Gets the set of LookUpTcsArquivoGrupo entities that have been loaded into this DomainContext.
        /// </summary>
        public EntitySet<LookUpTcsArquivoGrupo> LookUpTcsArquivoGrupos {
            get {
                // Same read-only arrangement as LookUpArquivoItemPais, here for
                // LookUpTcsArquivoGrupo, which five query builders here also feed. The other four
                // entity types, TcsArquivoGrupoVinculo, TcsArquivoItem, TcsArquivoItemCampo and
                // TcsArquivoLog, have sets in the container but no property on this class. Their
                // loaded entities are reached through the load operation's Entities or through
                // EntityContainer.GetEntitySet.
                return base.EntityContainer.GetEntitySet<LookUpTcsArquivoGrupo>();
            }
        }

        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> ClearJsonTcsArquivoQuery() {
            // ValidateMethod receives null because this query takes no arguments. Its first
            // argument must spell this C# method's own name, suffix included, because the library
            // finds the method on the context type by that name to read its validation rules.
            // Renaming the method without updating the string compiles cleanly but fails when the
            // method is called.
            this.ValidateMethod("ClearJsonTcsArquivoQuery", null);
            // The arguments are the operation name, the absent parameters, hasSideEffects false
            // and isComposable true. False pairs with the WebGet attribute on
            // BeginClearJsonTcsArquivo, so the request can go out as an HTTP GET. True lets
            // callers append LINQ operators such as Where or OrderBy before Load. No request is
            // sent here; the returned object only describes one.
            return this.CreateQuery<TcsArquivo>("ClearJsonTcsArquivo", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> ClearJsonTcsArquivoGrupoVinculoQuery() {
            this.ValidateMethod("ClearJsonTcsArquivoGrupoVinculoQuery", null);
            // Same shape as ClearJsonTcsArquivoQuery, typed on TcsArquivoGrupoVinculo. Entities
            // loaded through it land in that type's set in the container. The set has no property
            // on this context, so callers reach the results through the LoadOperation's Entities
            // or through EntityContainer.GetEntitySet<TcsArquivoGrupoVinculo>().
            return this.CreateQuery<TcsArquivoGrupoVinculo>("ClearJsonTcsArquivoGrupoVinculo", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> ClearJsonTcsArquivoItemQuery() {
            this.ValidateMethod("ClearJsonTcsArquivoItemQuery", null);
            // The generic argument picks the container set that receives the results, here the
            // TcsArquivoItem set. It has to agree with the QueryResult<TcsArquivoItem> that
            // EndClearJsonTcsArquivoItem declares in the contract. The operation name is the
            // method name without its Query suffix, and the domain client uses it to reach that
            // Begin/End pair.
            return this.CreateQuery<TcsArquivoItem>("ClearJsonTcsArquivoItem", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> ClearJsonTcsArquivoItemCampoQuery() {
            this.ValidateMethod("ClearJsonTcsArquivoItemCampoQuery", null);
            // Each Json-named query in this class passes false for side effects, and each matching
            // contract entry carries WebGet. Changing the flag here without changing the attribute
            // on BeginClearJsonTcsArquivoItemCampo, or the reverse, would make the client pick an
            // HTTP method the contract entry does not accept.
            return this.CreateQuery<TcsArquivoItemCampo>("ClearJsonTcsArquivoItemCampo", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> ClearJsonTcsArquivoLogQuery() {
            this.ValidateMethod("ClearJsonTcsArquivoLogQuery", null);
            // Log entities loaded here merge into the TcsArquivoLog set, which the container opens
            // with EntitySetOperations.All. Once loaded they are tracked like any other editable
            // entity, and local edits to them would be part of a later SubmitChanges from this
            // context.
            return this.CreateQuery<TcsArquivoLog>("ClearJsonTcsArquivoLog", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> ClearTcsArquivoQuery() {
            this.ValidateMethod("ClearTcsArquivoQuery", null);
            // Differs from ClearJsonTcsArquivoQuery only in the operation name and in passing true
            // for side effects. With true the domain client posts the request instead of using
            // GET, which matches the missing WebGet on BeginClearTcsArquivo. Both variants fill
            // the TcsArquivos set, so loading one after the other leaves a single merged
            // collection.
            return this.CreateQuery<TcsArquivo>("ClearTcsArquivo", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> ClearTcsArquivoGrupoVinculoQuery() {
            this.ValidateMethod("ClearTcsArquivoGrupoVinculoQuery", null);
            // Posted because side effects are flagged true. Composable stays true, so any
            // operators a caller appends still travel with the request, and the server applies
            // them to what the ClearTcsArquivoGrupoVinculo operation returns.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("ClearTcsArquivoGrupoVinculo", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> ClearTcsArquivoItemQuery() {
            this.ValidateMethod("ClearTcsArquivoItemQuery", null);
            // The TcsArquivoItem counterpart of ClearTcsArquivoQuery. Each call builds a fresh
            // EntityQuery, so two calls give independent query objects, and composing onto one
            // leaves the other unchanged.
            return this.CreateQuery<TcsArquivoItem>("ClearTcsArquivoItem", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> ClearTcsArquivoItemCampoQuery() {
            this.ValidateMethod("ClearTcsArquivoItemCampoQuery", null);
            // The ValidateMethod string keeps the Query suffix while the CreateQuery string drops
            // it. Both must stay in step: the first with this method's name, the second with the
            // Begin method name in the contract. Only then can validation and dispatch each find
            // their target for ClearTcsArquivoItemCampo.
            return this.CreateQuery<TcsArquivoItemCampo>("ClearTcsArquivoItemCampo", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> ClearTcsArquivoLogQuery() {
            this.ValidateMethod("ClearTcsArquivoLogQuery", null);
            // Last of the five posted Clear queries. Each entity type whose set is opened with
            // EntitySetOperations.All has exactly one Json-named Clear query sent without side
            // effects and one posted Clear query like this.
            return this.CreateQuery<TcsArquivoLog>("ClearTcsArquivoLog", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpArquivoItemPai> GetAllJsonLookUpArquivoItemPaiQuery() {
            this.ValidateMethod("GetAllJsonLookUpArquivoItemPaiQuery", null);
            // Lookup query sent without side effects, which matches WebGet on its contract entry.
            // Rows land in LookUpArquivoItemPais, whose set permits no client operations, so they
            // cannot be changed or submitted through this context.
            return this.CreateQuery<LookUpArquivoItemPai>("GetAllJsonLookUpArquivoItemPai", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpTcsArquivoGrupo> GetAllJsonLookUpTcsArquivoGrupoQuery() {
            this.ValidateMethod("GetAllJsonLookUpTcsArquivoGrupoQuery", null);
            // Group counterpart of GetAllJsonLookUpArquivoItemPaiQuery; results go to
            // LookUpTcsArquivoGrupos. Composable is true, so a caller can narrow the rows with a
            // Where clause that the server applies to the operation's result, rather than
            // filtering after the load.
            return this.CreateQuery<LookUpTcsArquivoGrupo>("GetAllJsonLookUpTcsArquivoGrupo", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpArquivoItemPai> GetAllLookUpArquivoItemPaiQuery() {
            this.ValidateMethod("GetAllLookUpArquivoItemPaiQuery", null);
            // Targets the same set as GetAllJsonLookUpArquivoItemPaiQuery but is posted, against a
            // contract entry without WebGet. Rows that come back through both variants merge into
            // one entity per key in LookUpArquivoItemPais rather than appearing twice.
            return this.CreateQuery<LookUpArquivoItemPai>("GetAllLookUpArquivoItemPai", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpTcsArquivoGrupo> GetAllLookUpTcsArquivoGrupoQuery() {
            this.ValidateMethod("GetAllLookUpTcsArquivoGrupoQuery", null);
            // Posted form of the group lookup with no arguments. Its results share
            // LookUpTcsArquivoGrupos with every other group lookup query here, so the set holds
            // whatever was loaded by any of them, not just by the most recent call.
            return this.CreateQuery<LookUpTcsArquivoGrupo>("GetAllLookUpTcsArquivoGrupo", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpArquivoItemPai> GetJsonLookUpArquivoItemPaiQuery(string propertyName, string serializedPropertyValue) {
            // The dictionary keys are matched by name to the parameters of
            // BeginGetJsonLookUpArquivoItemPai, so they must stay exactly propertyName and
            // serializedPropertyValue. Dictionary.Add throws ArgumentException if a key is added
            // twice, so each argument occupies one entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            // Both strings are stored as given. Neither this method nor its parameters carry
            // validation attributes, so ValidateMethod has no rule here that rejects null or empty
            // text. Such values reach the service unchanged, and the service alone decides how to
            // read them.
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpArquivoItemPaiQuery", parameters);
            // Sent without side effects, so the two strings travel in the GET request made to the
            // WebGet-marked contract entry rather than in a posted body. The matching rows merge
            // into LookUpArquivoItemPais.
            return this.CreateQuery<LookUpArquivoItemPai>("GetJsonLookUpArquivoItemPai", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpTcsArquivoGrupo> GetJsonLookUpTcsArquivoGrupoQuery(string propertyName, string serializedPropertyValue) {
            // Same two-argument lookup for LookUpTcsArquivoGrupo. The two key names have to match
            // the parameter names of BeginGetJsonLookUpTcsArquivoGrupo for the values to arrive.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsArquivoGrupoQuery", parameters);
            // Unlike GetLookUpTcsArquivoGrupoQuery, which posts three arguments including
            // serializedEntitySearch, this Json form sends only the property name and the
            // serialized value.
            return this.CreateQuery<LookUpTcsArquivoGrupo>("GetJsonLookUpTcsArquivoGrupo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetJsonPagedTcsArquivoQuery(string serializedEntitySearch, int skip, int take) {
            // skip and take are int values, so adding them to the object-valued dictionary boxes
            // them. The client does not check them, and zero or negative values go to the service
            // exactly as passed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // ValidateMethod sees all three entries. This method carries no validation attributes,
            // so no range check is applied to skip or take before the query is built.
            this.ValidateMethod("GetJsonPagedTcsArquivoQuery", parameters);
            // Operators a caller composes onto this query are applied by the server to what
            // GetJsonPagedTcsArquivo returns. An extra Take or Skip therefore works inside the
            // page already cut by the skip and take arguments, not across the whole result.
            return this.CreateQuery<TcsArquivo>("GetJsonPagedTcsArquivo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetJsonPagedTcsArquivoGrupoVinculoQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsArquivoGrupoVinculoQuery", parameters);
            // Paged query for TcsArquivoGrupoVinculo, sent as GET.
            // GetTcsArquivoGrupoVinculoCounting takes the same serializedEntitySearch string and
            // returns an int, which a caller can use to size pages for this query.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetJsonPagedTcsArquivoGrupoVinculo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetJsonPagedTcsArquivoItemQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsArquivoItemQuery", parameters);
            // The three key names must match the parameter names that
            // BeginGetJsonPagedTcsArquivoItem declares. A renamed key would leave the value it
            // carries without a parameter to bind to.
            return this.CreateQuery<TcsArquivoItem>("GetJsonPagedTcsArquivoItem", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetJsonPagedTcsArquivoItemCampoQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsArquivoItemCampoQuery", parameters);
            // A caller turning a zero-based page index into arguments would compute skip as index
            // times page size. For example, page index 2 with a page size of 20 gives skip 40 and
            // take 20 for this TcsArquivoItemCampo query.
            return this.CreateQuery<TcsArquivoItemCampo>("GetJsonPagedTcsArquivoItemCampo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetJsonPagedTcsArquivoLogQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsArquivoLogQuery", parameters);
            // Log counterpart of the Json paged queries. Results merge into the TcsArquivoLog set,
            // so a second page loaded into the same context adds to the entities already there
            // instead of replacing them.
            return this.CreateQuery<TcsArquivoLog>("GetJsonPagedTcsArquivoLog", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetJsonTcsArquivoQuery() {
            // Takes no arguments, so ValidateMethod gets null. The only client-side way to narrow
            // the rows is to compose operators onto the returned query before passing it to Load.
            this.ValidateMethod("GetJsonTcsArquivoQuery", null);
            return this.CreateQuery<TcsArquivo>("GetJsonTcsArquivo", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetJsonTcsArquivoByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoByEntitySearchQuery", parameters);
            // serializedEntitySearch is opaque here: the context neither parses nor checks it, and
            // only the service gives it meaning. The same parameter name appears on the paged,
            // counting and lookup methods, so one serialized search string can be passed to
            // several of them.
            return this.CreateQuery<TcsArquivo>("GetJsonTcsArquivoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetJsonTcsArquivoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoByEntitySearchNoAssociationsQuery", parameters);
            // Builds the same request as GetJsonTcsArquivoByEntitySearchQuery except for the
            // operation name. Any difference in what comes back is decided by the service
            // operation, not by this client code.
            return this.CreateQuery<TcsArquivo>("GetJsonTcsArquivoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetJsonTcsArquivoGrupoVinculoQuery() {
            this.ValidateMethod("GetJsonTcsArquivoGrupoVinculoQuery", null);
            // Parameterless Json query for TcsArquivoGrupoVinculo, sent as GET. Like every query
            // here it is composable, so filtering and ordering can be appended before Load.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetJsonTcsArquivoGrupoVinculo", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetJsonTcsArquivoGrupoVinculoByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoGrupoVinculoByEntitySearchQuery", parameters);
            // Sends the serialized search as the single argument to
            // GetJsonTcsArquivoGrupoVinculoByEntitySearch. A null string is allowed by the
            // dictionary and is not rejected by validation here.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetJsonTcsArquivoGrupoVinculoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetJsonTcsArquivoGrupoVinculoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoGrupoVinculoByEntitySearchNoAssociationsQuery", parameters);
            // Same argument and entity type as the by-search query above; only the operation name
            // sent differs.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetJsonTcsArquivoGrupoVinculoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetJsonTcsArquivoGrupoVinculoNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTcsArquivoGrupoVinculoNoAssociationsQuery", null);
            // No-argument counterpart of the previous query. Between them, the four
            // TcsArquivoGrupoVinculo Json reads cover every mix of with or without a search string
            // and with or without the NoAssociations operation.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetJsonTcsArquivoGrupoVinculoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetJsonTcsArquivoItemQuery() {
            this.ValidateMethod("GetJsonTcsArquivoItemQuery", null);
            // Parameterless Json read for TcsArquivoItem, sent as GET. Loaded items go to the
            // container's TcsArquivoItem set, which has no property on this class.
            return this.CreateQuery<TcsArquivoItem>("GetJsonTcsArquivoItem", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetJsonTcsArquivoItemByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoItemByEntitySearchQuery", parameters);
            // The dictionary holds one entry, serializedEntitySearch, whose name must match the
            // single non-async parameter of BeginGetJsonTcsArquivoItemByEntitySearch.
            return this.CreateQuery<TcsArquivoItem>("GetJsonTcsArquivoItemByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetJsonTcsArquivoItemByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoItemByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations variant of the item search. The request differs from the one above
            // only in the operation name, so any difference in the results comes from the service.
            return this.CreateQuery<TcsArquivoItem>("GetJsonTcsArquivoItemByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetJsonTcsArquivoItemCampoQuery() {
            this.ValidateMethod("GetJsonTcsArquivoItemCampoQuery", null);
            // Parameterless Json read for TcsArquivoItemCampo. Composing a Where before Load keeps
            // the filtering on the server side of the request.
            return this.CreateQuery<TcsArquivoItemCampo>("GetJsonTcsArquivoItemCampo", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetJsonTcsArquivoItemCampoByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoItemCampoByEntitySearchQuery", parameters);
            // Search-string read for TcsArquivoItemCampo sent as GET, so the string becomes part
            // of the request address. Very long strings are therefore carried differently here
            // than by the posted GetTcsArquivoItemCampoByEntitySearchQuery.
            return this.CreateQuery<TcsArquivoItemCampo>("GetJsonTcsArquivoItemCampoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetJsonTcsArquivoItemCampoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoItemCampoByEntitySearchNoAssociationsQuery", parameters);
            // Same as the query above except for the operation name,
            // GetJsonTcsArquivoItemCampoByEntitySearchNoAssociations.
            return this.CreateQuery<TcsArquivoItemCampo>("GetJsonTcsArquivoItemCampoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetJsonTcsArquivoItemCampoNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTcsArquivoItemCampoNoAssociationsQuery", null);
            // Parameterless NoAssociations read for TcsArquivoItemCampo, sent without side effects
            // to a WebGet-marked entry.
            return this.CreateQuery<TcsArquivoItemCampo>("GetJsonTcsArquivoItemCampoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetJsonTcsArquivoItemNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTcsArquivoItemNoAssociationsQuery", null);
            // Parameterless NoAssociations read for TcsArquivoItem. Its results share the
            // TcsArquivoItem set with every other item query here.
            return this.CreateQuery<TcsArquivoItem>("GetJsonTcsArquivoItemNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetJsonTcsArquivoLogQuery() {
            this.ValidateMethod("GetJsonTcsArquivoLogQuery", null);
            // Parameterless Json read for TcsArquivoLog. Its results merge into the log set, which
            // the container opens with all client operations allowed.
            return this.CreateQuery<TcsArquivoLog>("GetJsonTcsArquivoLog", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetJsonTcsArquivoLogByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoLogByEntitySearchQuery", parameters);
            // Search-string read for logs sent as GET. The context adds nothing to the string, so
            // the caller is responsible for its whole content.
            return this.CreateQuery<TcsArquivoLog>("GetJsonTcsArquivoLogByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetJsonTcsArquivoLogByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsArquivoLogByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations variant of the log search; same single argument, different operation
            // name.
            return this.CreateQuery<TcsArquivoLog>("GetJsonTcsArquivoLogByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetJsonTcsArquivoLogNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTcsArquivoLogNoAssociationsQuery", null);
            // Parameterless NoAssociations read for logs. All four Json log reads fill the same
            // set, so the set shows the union of whatever each of them loaded.
            return this.CreateQuery<TcsArquivoLog>("GetJsonTcsArquivoLogNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetJsonTcsArquivoNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTcsArquivoNoAssociationsQuery", null);
            // Parameterless NoAssociations read for TcsArquivo, sent as GET. Results appear in the
            // TcsArquivos property like those of every other TcsArquivo query.
            return this.CreateQuery<TcsArquivo>("GetJsonTcsArquivoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpArquivoItemPai> GetLookUpArquivoItemPaiQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Three-argument lookup: the property name and serialized value of the two-argument
            // form, plus a serialized search. Each key must match a parameter of
            // BeginGetLookUpArquivoItemPai by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // serializedEntitySearch is added last, and no validation attributes constrain any of
            // the three strings, so null entries pass through to the service.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpArquivoItemPaiQuery", parameters);
            // Posted, since side effects are true, against a contract entry without WebGet. All
            // three strings travel in the request body, not in the address.
            return this.CreateQuery<LookUpArquivoItemPai>("GetLookUpArquivoItemPai", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpArquivoItemPai> GetLookUpArquivoItemPaiByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpArquivoItemPaiByEntitySearchQuery", parameters);
            // Lookup filtered by a serialized search alone, posted to
            // GetLookUpArquivoItemPaiByEntitySearch. Results go to the read-only
            // LookUpArquivoItemPais set.
            return this.CreateQuery<LookUpArquivoItemPai>("GetLookUpArquivoItemPaiByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpTcsArquivoGrupo> GetLookUpTcsArquivoGrupoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsArquivoGrupoQuery", parameters);
            // Three-argument group lookup, posted. It mirrors GetLookUpArquivoItemPaiQuery key for
            // key, with LookUpTcsArquivoGrupos as the target set.
            return this.CreateQuery<LookUpTcsArquivoGrupo>("GetLookUpTcsArquivoGrupo", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<LookUpTcsArquivoGrupo> GetLookUpTcsArquivoGrupoByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsArquivoGrupoByEntitySearchQuery", parameters);
            // Search-only group lookup, posted. It is the fifth query builder that loads into
            // LookUpTcsArquivoGrupos.
            return this.CreateQuery<LookUpTcsArquivoGrupo>("GetLookUpTcsArquivoGrupoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetPagedTcsArquivoQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsArquivoQuery", parameters);
            // Posted paged read for TcsArquivo. It takes the same three arguments as
            // GetJsonPagedTcsArquivoQuery and differs only in the operation name and in sending
            // with side effects.
            return this.CreateQuery<TcsArquivo>("GetPagedTcsArquivo", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetPagedTcsArquivoGrupoVinculoQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsArquivoGrupoVinculoQuery", parameters);
            // Posted paged read for TcsArquivoGrupoVinculo. The skip and take values are boxed and
            // sent unchecked, as in the Json form.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetPagedTcsArquivoGrupoVinculo", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetPagedTcsArquivoItemQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsArquivoItemQuery", parameters);
            // Posted paged read for TcsArquivoItem. Any Skip or Take composed by a caller applies
            // within the page the server returns.
            return this.CreateQuery<TcsArquivoItem>("GetPagedTcsArquivoItem", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetPagedTcsArquivoItemCampoQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsArquivoItemCampoQuery", parameters);
            // Posted paged read for TcsArquivoItemCampo, with the same key names
            // serializedEntitySearch, skip and take.
            return this.CreateQuery<TcsArquivoItemCampo>("GetPagedTcsArquivoItemCampo", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetPagedTcsArquivoLogQuery(string serializedEntitySearch, int skip, int take) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsArquivoLogQuery", parameters);
            // Posted paged read for TcsArquivoLog, the last of the five posted paged queries, one
            // for each editable entity type.
            return this.CreateQuery<TcsArquivoLog>("GetPagedTcsArquivoLog", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetTcsArquivoQuery() {
            this.ValidateMethod("GetTcsArquivoQuery", null);
            // Parameterless posted read for TcsArquivo. Its contract entry, BeginGetTcsArquivo,
            // lacks WebGet, which matches the true side-effects flag.
            return this.CreateQuery<TcsArquivo>("GetTcsArquivo", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetTcsArquivoByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoByEntitySearchQuery", parameters);
            // Posted search-string read for TcsArquivo. It pairs with GetTcsArquivoCounting, which
            // takes the same string and returns a row count without loading entities.
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetTcsArquivoByEntitySearchIdQuery(System.Guid entitySearchId) {
            // Takes a Guid instead of a serialized search. The Guid is a value type, so boxing it
            // into the dictionary copies its value, and later changes to the caller's variable do
            // not affect this query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoByEntitySearchIdQuery", parameters);
            // AddEntitySearchId and RemoveEntitySearchId take a parameter with this same name.
            // Nothing on the client ties those calls to this query, so any order the service needs
            // among them has to be kept by callers.
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetTcsArquivoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoByEntitySearchIdNoAssociationsQuery", parameters);
            // NoAssociations form of the Guid read for TcsArquivo; same single entitySearchId
            // entry, different operation name.
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetTcsArquivoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations form of the posted search-string read for TcsArquivo.
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetTcsArquivoGrupoVinculoQuery() {
            this.ValidateMethod("GetTcsArquivoGrupoVinculoQuery", null);
            // Parameterless posted read for TcsArquivoGrupoVinculo. Its results reach callers only
            // through the load operation or the container, since this class has no property for
            // that set.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetTcsArquivoGrupoVinculo", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetTcsArquivoGrupoVinculoByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoGrupoVinculoByEntitySearchQuery", parameters);
            // Posted search-string read for TcsArquivoGrupoVinculo, one entry keyed
            // serializedEntitySearch.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetTcsArquivoGrupoVinculoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetTcsArquivoGrupoVinculoByEntitySearchIdQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoGrupoVinculoByEntitySearchIdQuery", parameters);
            // Guid read for TcsArquivoGrupoVinculo. The entitySearchId key must match
            // BeginGetTcsArquivoGrupoVinculoByEntitySearchId's parameter name for the value to
            // bind.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetTcsArquivoGrupoVinculoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetTcsArquivoGrupoVinculoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoGrupoVinculoByEntitySearchIdNoAssociationsQuery", parameters);
            // NoAssociations form of the Guid read for TcsArquivoGrupoVinculo.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetTcsArquivoGrupoVinculoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetTcsArquivoGrupoVinculoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoGrupoVinculoByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations form of the posted search-string read for TcsArquivoGrupoVinculo.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetTcsArquivoGrupoVinculoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoGrupoVinculo> GetTcsArquivoGrupoVinculoNoAssociationsQuery() {
            this.ValidateMethod("GetTcsArquivoGrupoVinculoNoAssociationsQuery", null);
            // Parameterless posted NoAssociations read for TcsArquivoGrupoVinculo. It completes
            // the set of six posted read forms for that type that take no page arguments.
            return this.CreateQuery<TcsArquivoGrupoVinculo>("GetTcsArquivoGrupoVinculoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetTcsArquivoItemQuery() {
            this.ValidateMethod("GetTcsArquivoItemQuery", null);
            // Parameterless posted read for TcsArquivoItem. Each item entity type has the same
            // ladder of reads: plain, by search string, by Guid, and a NoAssociations form of
            // each.
            return this.CreateQuery<TcsArquivoItem>("GetTcsArquivoItem", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetTcsArquivoItemByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoItemByEntitySearchQuery", parameters);
            // Posted search-string read for TcsArquivoItem. The string is carried in the request
            // body because side effects are flagged.
            return this.CreateQuery<TcsArquivoItem>("GetTcsArquivoItemByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetTcsArquivoItemByEntitySearchIdQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoItemByEntitySearchIdQuery", parameters);
            // Guid read for TcsArquivoItem. The boxed Guid is the dictionary's only entry.
            return this.CreateQuery<TcsArquivoItem>("GetTcsArquivoItemByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetTcsArquivoItemByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoItemByEntitySearchIdNoAssociationsQuery", parameters);
            // NoAssociations form of the Guid read for TcsArquivoItem.
            return this.CreateQuery<TcsArquivoItem>("GetTcsArquivoItemByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetTcsArquivoItemByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoItemByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations form of the posted search-string read for TcsArquivoItem.
            return this.CreateQuery<TcsArquivoItem>("GetTcsArquivoItemByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetTcsArquivoItemCampoQuery() {
            this.ValidateMethod("GetTcsArquivoItemCampoQuery", null);
            // Parameterless posted read for TcsArquivoItemCampo, merging into that type's
            // container set.
            return this.CreateQuery<TcsArquivoItemCampo>("GetTcsArquivoItemCampo", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetTcsArquivoItemCampoByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoItemCampoByEntitySearchQuery", parameters);
            // Posted search-string read for TcsArquivoItemCampo. It pairs with
            // GetTcsArquivoItemCampoCounting, which takes the same string.
            return this.CreateQuery<TcsArquivoItemCampo>("GetTcsArquivoItemCampoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetTcsArquivoItemCampoByEntitySearchIdQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoItemCampoByEntitySearchIdQuery", parameters);
            // Guid read for TcsArquivoItemCampo, keyed entitySearchId.
            return this.CreateQuery<TcsArquivoItemCampo>("GetTcsArquivoItemCampoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetTcsArquivoItemCampoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoItemCampoByEntitySearchIdNoAssociationsQuery", parameters);
            // NoAssociations form of the Guid read for TcsArquivoItemCampo.
            return this.CreateQuery<TcsArquivoItemCampo>("GetTcsArquivoItemCampoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetTcsArquivoItemCampoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoItemCampoByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations form of the posted search-string read for TcsArquivoItemCampo.
            return this.CreateQuery<TcsArquivoItemCampo>("GetTcsArquivoItemCampoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItemCampo> GetTcsArquivoItemCampoNoAssociationsQuery() {
            this.ValidateMethod("GetTcsArquivoItemCampoNoAssociationsQuery", null);
            // Parameterless posted NoAssociations read for TcsArquivoItemCampo.
            return this.CreateQuery<TcsArquivoItemCampo>("GetTcsArquivoItemCampoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoItem> GetTcsArquivoItemNoAssociationsQuery() {
            this.ValidateMethod("GetTcsArquivoItemNoAssociationsQuery", null);
            // Parameterless posted NoAssociations read for TcsArquivoItem. It sits here, after the
            // ItemCampo reads, but builds a request in the same way as the other item queries.
            return this.CreateQuery<TcsArquivoItem>("GetTcsArquivoItemNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogQuery() {
            this.ValidateMethod("GetTcsArquivoLogQuery", null);
            // Parameterless posted read for TcsArquivoLog. Loaded logs are editable client
            // entities, since their set allows all operations.
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLog", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogByEntitySearchQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoLogByEntitySearchQuery", parameters);
            // Posted search-string read for TcsArquivoLog. GetTcsArquivoLogCounting accepts the
            // same string.
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogByEntitySearchIdQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoLogByEntitySearchIdQuery", parameters);
            // Guid read for TcsArquivoLog, keyed entitySearchId.
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsArquivoLogByEntitySearchIdNoAssociationsQuery", parameters);
            // NoAssociations form of the Guid read for TcsArquivoLog.
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoLogByEntitySearchNoAssociationsQuery", parameters);
            // NoAssociations form of the posted search-string read for TcsArquivoLog.
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivoLog> GetTcsArquivoLogNoAssociationsQuery() {
            this.ValidateMethod("GetTcsArquivoLogNoAssociationsQuery", null);
            // Parameterless posted NoAssociations read for TcsArquivoLog.
            return this.CreateQuery<TcsArquivoLog>("GetTcsArquivoLogNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using the Load method.
        /// </summary>
        /// <returns>The EntityQuery instance the load request.</returns>
        public EntityQuery<TcsArquivo> GetTcsArquivoNoAssociationsQuery() {
            this.ValidateMethod("GetTcsArquivoNoAssociationsQuery", null);
            // Parameterless posted NoAssociations read for TcsArquivo, the last query builder in
            // the class. From here on, methods call InvokeOperation, which sends the request
            // immediately instead of returning a query for Load.
            return this.CreateQuery<TcsArquivo>("GetTcsArquivoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">
        /// The entitySearchId value.
        /// </param>
        /// <param name="searchDefinition">
        /// The searchDefinition value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the service operation.
        /// </returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState) {
            // Unlike the query builders, this sends the request as soon as it returns.
            // typeof(void) tells the library there is no result value, and true marks the call as
            // having side effects, so it is posted.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            // The Guid and the searchDefinition string are both validated against this method's
            // signature. There are no attributes here to constrain them, so a null
            // searchDefinition passes validation.
            this.ValidateMethod("AddEntitySearchId", parameters);
            // The library invokes the callback when the operation finishes, whether it succeeded,
            // failed or was cancelled, and passes userState back on the operation object. Inside
            // the callback, check HasError before relying on the result. MarkErrorAsHandled stops
            // the library from rethrowing an unobserved error.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">
        /// The entitySearchId value.
        /// </param>
        /// <param name="searchDefinition">
        /// The searchDefinition value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the service operation.
        /// </returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            // Overload without a callback; both callback and userState are passed as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // The call starts immediately. A caller needing to know when it ends can subscribe to
            // the returned operation's Completed event or check IsComplete, because no callback is
            // attached here.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the frRetornaNomeCompletoArquivo operation.
        /// </summary>
        /// <param name="pstrNomeDiretorio">
        /// The pstrNomeDiretorio value.
        /// </param>
        /// <param name="pstrNomeArquivo">
        /// The pstrNomeArquivo value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation{T}"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<string> frRetornaNomeCompletoArquivo(string pstrNomeDiretorio, string pstrNomeArquivo, Action<InvokeOperation<string>> callback, object userState) {
            // Sends two strings and expects one string back. The keys must match the parameter
            // names of BeginfrRetornaNomeCompletoArquivo.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pstrNomeDiretorio", pstrNomeDiretorio);
            parameters.Add("pstrNomeArquivo", pstrNomeArquivo);
            this.ValidateMethod("frRetornaNomeCompletoArquivo", parameters);
            // The generic InvokeOperation<string> call gives the callback a typed operation, so
            // its Value is already a string. Value is not filled until the operation has
            // completed.
            return this.InvokeOperation<string>("frRetornaNomeCompletoArquivo", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the frRetornaNomeCompletoArquivo operation.
        /// </summary>
        /// <param name="pstrNomeDiretorio">
        /// The pstrNomeDiretorio value.
        /// </param>
        /// <param name="pstrNomeArquivo">
        /// The pstrNomeArquivo value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<string> frRetornaNomeCompletoArquivo(string pstrNomeDiretorio, string pstrNomeArquivo) {
            // Callback-free overload of the same operation. The same two keys go into the
            // dictionary in the same order.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pstrNomeDiretorio", pstrNomeDiretorio);
            parameters.Add("pstrNomeArquivo", pstrNomeArquivo);
            this.ValidateMethod("frRetornaNomeCompletoArquivo", parameters);
            // The non-generic call returns InvokeOperation, and the cast narrows it so callers get
            // a typed Value. The cast succeeds only because the object returned for a
            // typeof(string) operation is an InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation("frRetornaNomeCompletoArquivo", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the frVerificaArquivosExistentes operation.
        /// </summary>
        /// <param name="pbytFileStream">
        /// The pbytFileStream value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation{T}"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<string[]> frVerificaArquivosExistentes(byte[] pbytFileStream, Action<InvokeOperation<string[]>> callback, object userState) {
            // The whole byte array is one dictionary entry. Dictionary.Add stores the array
            // reference, and the context checks neither its length nor whether it is null before
            // validation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pbytFileStream", pbytFileStream);
            this.ValidateMethod("frVerificaArquivosExistentes", parameters);
            // Returns a string array from the service. Like every operation here except
            // GetJsonMetaData, it is sent with side effects, so the bytes travel in a posted
            // request.
            return this.InvokeOperation<string[]>("frVerificaArquivosExistentes", typeof(string[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the frVerificaArquivosExistentes operation.
        /// </summary>
        /// <param name="pbytFileStream">
        /// The pbytFileStream value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<string[]> frVerificaArquivosExistentes(byte[] pbytFileStream) {
            // Callback-free overload; the caller observes completion through the returned
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pbytFileStream", pbytFileStream);
            this.ValidateMethod("frVerificaArquivosExistentes", parameters);
            // The cast to InvokeOperation<string[]> gives callers a typed Value, which stays empty
            // until the call completes.
            return ((InvokeOperation<string[]>)(this.InvokeOperation("frVerificaArquivosExistentes", typeof(string[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the fvExportarLayout operation.
        /// </summary>
        /// <param name="pintIdArquivo">
        /// The pintIdArquivo value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the service operation.
        /// </returns>
        public InvokeOperation fvExportarLayout(int pintIdArquivo, Action<InvokeOperation> callback, object userState) {
            // Sends one int and expects no result, as typeof(void) states. The int is boxed into
            // the dictionary, and no range check is made on it here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pintIdArquivo", pintIdArquivo);
            this.ValidateMethod("fvExportarLayout", parameters);
            // Completion and any error reach the caller only through the callback or the returned
            // operation. No entity set changes as a result of this call.
            return this.InvokeOperation("fvExportarLayout", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the fvExportarLayout operation.
        /// </summary>
        /// <param name="pintIdArquivo">
        /// The pintIdArquivo value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the service operation.
        /// </returns>
        public InvokeOperation fvExportarLayout(int pintIdArquivo) {
            // Callback-free overload of the same operation, with one boxed int entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pintIdArquivo", pintIdArquivo);
            this.ValidateMethod("fvExportarLayout", parameters);
            // Starts the posted call at once, with no callback or user state.
            return this.InvokeOperation("fvExportarLayout", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the fvImportarLayout operation.
        /// </summary>
        /// <param name="pbytFileStream">
        /// The pbytFileStream value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the service operation.
        /// </returns>
        public InvokeOperation fvImportarLayout(byte[] pbytFileStream, Action<InvokeOperation> callback, object userState) {
            // Sends a byte array and expects no result value. Because the operation returns
            // nothing, any entities the service creates or changes on its side are not merged into
            // this context; a later Load is needed to see them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pbytFileStream", pbytFileStream);
            this.ValidateMethod("fvImportarLayout", parameters);
            // Posted with side effects. The callback receives the finished operation, whose Error
            // is set when the service call fails.
            return this.InvokeOperation("fvImportarLayout", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the fvImportarLayout operation.
        /// </summary>
        /// <param name="pbytFileStream">
        /// The pbytFileStream value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the service operation.
        /// </returns>
        public InvokeOperation fvImportarLayout(byte[] pbytFileStream) {
            // Callback-free overload; the single pbytFileStream entry is built exactly as in the
            // overload above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pbytFileStream", pbytFileStream);
            this.ValidateMethod("fvImportarLayout", parameters);
            // Returns the operation object straight away while the request is under way.
            return this.InvokeOperation("fvImportarLayout", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        /// <param name="entityName">
        /// The entityName value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation{T}"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            // The only InvokeOperation call here that passes false for side effects. It pairs with
            // WebGet on BeginGetJsonMetaData, so entityName is sent in a GET request.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The typed call returns InvokeOperation<string>, whose Value carries the service's
            // string once complete.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        /// <param name="entityName">
        /// The entityName value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName) {
            // Callback-free overload. It keeps false for side effects, matching the callback
            // overload and the contract entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The cast gives callers a typed string Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        /// <param name="entityName">
        /// The entityName value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation{T}"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState) {
            // Same argument and result type as GetJsonMetaData, but posted with side effects to an
            // entry without WebGet.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // The callback receives an InvokeOperation<string>. Reading Value when HasError is
            // true yields no usable result.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        /// <param name="entityName">
        /// The entityName value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<string> GetMetaData(string entityName) {
            // Callback-free overload of the posted metadata operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // Cast to the typed operation so Value is a string.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation{T}"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // Returns an int count for a serialized search instead of entities, so nothing is
            // merged into any entity set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoCounting", parameters);
            // A caller can combine the count with a page size: (count + take - 1) / take gives the
            // number of pages. For example, 45 rows with take 10 gives 54 / 10 = 5 pages in
            // integer division.
            return this.InvokeOperation<int>("GetTcsArquivoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoCounting(string serializedEntitySearch) {
            // Callback-free overload; Value holds the count once the call completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoCounting", parameters);
            // The cast to InvokeOperation<int> lets callers read the count as an int instead of an
            // object.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsArquivoCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoGrupoVinculoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation{T}"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoGrupoVinculoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // Counting operation for TcsArquivoGrupoVinculo. It takes the same serialized search
            // string as that type's paged and search queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoGrupoVinculoCounting", parameters);
            // Posted with side effects, like every counting operation here.
            return this.InvokeOperation<int>("GetTcsArquivoGrupoVinculoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoGrupoVinculoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoGrupoVinculoCounting(string serializedEntitySearch) {
            // Callback-free overload of the group-link count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoGrupoVinculoCounting", parameters);
            // Typed cast for the int result.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsArquivoGrupoVinculoCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoItemCampoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation{T}"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoItemCampoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // Counting operation for TcsArquivoItemCampo, keyed serializedEntitySearch like the
            // others.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoItemCampoCounting", parameters);
            // The int result arrives in the typed operation passed to the callback.
            return this.InvokeOperation<int>("GetTcsArquivoItemCampoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoItemCampoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoItemCampoCounting(string serializedEntitySearch) {
            // Callback-free overload of the field count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoItemCampoCounting", parameters);
            // Typed cast for the int result.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsArquivoItemCampoCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoItemCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation{T}"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoItemCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // Counting operation for TcsArquivoItem.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoItemCounting", parameters);
            // Posted with the search string in the request body.
            return this.InvokeOperation<int>("GetTcsArquivoItemCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoItemCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoItemCounting(string serializedEntitySearch) {
            // Callback-free overload of the item count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoItemCounting", parameters);
            // Typed cast for the int result.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsArquivoItemCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoLogCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation{T}"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoLogCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState) {
            // Counting operation for TcsArquivoLog, the last of the five counting operations, one
            // for each editable entity type.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoLogCounting", parameters);
            // The callback receives InvokeOperation<int>, whose Value is the count once the call
            // has completed.
            return this.InvokeOperation<int>("GetTcsArquivoLogCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTcsArquivoLogCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serializedEntitySearch value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> representing the service operation.
        /// </returns>
        public InvokeOperation<int> GetTcsArquivoLogCounting(string serializedEntitySearch) {
            // Callback-free overload of the log count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsArquivoLogCounting", parameters);
            // Typed cast for the int result.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsArquivoLogCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RemoveEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">
        /// The entitySearchId value.
        /// </param>
        /// <param name="callback">
        /// The <see cref="InvokeOperation"/> to invoke after the operation has completed.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the service operation.
        /// </returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState) {
            // Sends only the Guid and expects no result. It takes the same entitySearchId
            // parameter as AddEntitySearchId and the ByEntitySearchId queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Posted with side effects. Success or failure is visible only on the returned
            // operation or in the callback.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RemoveEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">
        /// The entitySearchId value.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the service operation.
        /// </returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId) {
            // Callback-free overload of the same removal.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Starts the call at once, with no callback or user state attached.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// ITcsLayoutArquivoDomainServiceContract is a interface which specifies svc methods.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ITcsLayoutArquivoDomainServiceContract {
            
            #region Method AddEntitySearchId
            
            /// <summary>
            /// With AsyncPattern true, each Begin/End pair forms one service operation. Begin
            /// carries the arguments plus the callback and state, and End's return type is the
            /// payload the domain client unpacks. Action strings split with + are joined at compile
            /// time into one constant, so the split points mean nothing.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/AddEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/AddEntitySearchIdDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void here matches the typeof(void) that both AddEntitySearchId overloads pass to
            /// InvokeOperation.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            #endregion

            #region Method ClearJsonTcsArquivo
            
            /// <summary>
            /// WebGet lets this operation be called with HTTP GET, which the false side-effects
            /// flag in ClearJsonTcsArquivoQuery relies on. The attribute and the flag have to
            /// change together.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsArquivo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;TcsArquivo&gt; is the wrapper the library unpacks into TcsArquivo
            /// entities for the TcsArquivos set.
            /// </summary>
            QueryResult<TcsArquivo> EndClearJsonTcsArquivo(System.IAsyncResult result);
            #endregion

            #region Method ClearJsonTcsArquivoGrupoVinculo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoGrupoVinculo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoGrupoVinculoResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoGrupoVinculoDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsArquivoGrupoVinculo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result type names TcsArquivoGrupoVinculo, and the library merges those entities
            /// into the matching container set.
            /// </summary>
            QueryResult<TcsArquivoGrupoVinculo> EndClearJsonTcsArquivoGrupoVinculo(System.IAsyncResult result);
            #endregion

            #region Method ClearJsonTcsArquivoItem
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoItem", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoItemResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoItemDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsArquivoItem(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result wrapper for the GET-able item clear query.
            /// </summary>
            QueryResult<TcsArquivoItem> EndClearJsonTcsArquivoItem(System.IAsyncResult result);
            #endregion

            #region Method ClearJsonTcsArquivoItemCampo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoItemCampo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoItemCampoResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoItemCampoDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsArquivoItemCampo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result wrapper for the GET-able field clear query.
            /// </summary>
            QueryResult<TcsArquivoItemCampo> EndClearJsonTcsArquivoItemCampo(System.IAsyncResult result);
            #endregion

            #region Method ClearJsonTcsArquivoLog
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoLog", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoLogResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearJsonTcsArquivoLogDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonTcsArquivoLog(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result wrapper for the GET-able log clear query.
            /// </summary>
            QueryResult<TcsArquivoLog> EndClearJsonTcsArquivoLog(System.IAsyncResult result);
            #endregion

            #region Method ClearTcsArquivo
            
            /// <summary>
            /// No WebGet here, so this operation is reached by POST, as the true side-effects flag
            /// in ClearTcsArquivoQuery requires.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsArquivo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same result type as EndClearJsonTcsArquivo, so both clear queries fill one set.
            /// </summary>
            QueryResult<TcsArquivo> EndClearTcsArquivo(System.IAsyncResult result);
            #endregion

            #region Method ClearTcsArquivoGrupoVinculo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoGrupoVinculo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoGrupoVinculoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoGrupoVinculoDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsArquivoGrupoVinculo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndClearTcsArquivoGrupoVinculo(System.IAsyncResult result);
            #endregion

            #region Method ClearTcsArquivoItem
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoItem", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoItemResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoItemDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsArquivoItem(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndClearTcsArquivoItem(System.IAsyncResult result);
            #endregion

            #region Method ClearTcsArquivoItemCampo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoItemCampo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoItemCampoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoItemCampoDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsArquivoItemCampo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndClearTcsArquivoItemCampo(System.IAsyncResult result);
            #endregion

            #region Method ClearTcsArquivoLog
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoLog", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoLogResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/ClearTcsArquivoLogDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsArquivoLog(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndClearTcsArquivoLog(System.IAsyncResult result);
            #endregion

            #region Method frRetornaNomeCompletoArquivo
            
            /// <summary>
            /// A plain string result, surfaced to callers as InvokeOperation&lt;string&gt;.Value
            /// rather than as loaded entities.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/frRetornaNomeCompletoArquivo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/frRetornaNomeCompletoArquivoRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/frRetornaNomeCompletoArquivoDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginfrRetornaNomeCompletoArquivo(string pstrNomeDiretorio, string pstrNomeArquivo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns the string that frRetornaNomeCompletoArquivo's typed
            /// operation exposes as Value.
            /// </summary>
            string EndfrRetornaNomeCompletoArquivo(System.IAsyncResult result);
            #endregion

            #region Method frVerificaArquivosExistentes
            
            /// <summary>
            /// The byte array parameter is sent in a posted message, since there is no WebGet, and
            /// the End method returns a string array.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/frVerificaArquivosExistentes", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/frVerificaArquivosExistentesResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/frVerificaArquivosExistentesDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginfrVerificaArquivosExistentes(byte[] pbytFileStream, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Matches the typeof(string[]) passed by both frVerificaArquivosExistentes overloads.
            /// </summary>
            string[] EndfrVerificaArquivosExistentes(System.IAsyncResult result);
            #endregion

            #region Method fvExportarLayout
            
            /// <summary>
            /// Takes an int and returns nothing. Both fvExportarLayout overloads pass typeof(void)
            /// to match.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/fvExportarLayout", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/fvExportarLayoutResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/fvExportarLayoutDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginfvExportarLayout(int pintIdArquivo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The void End means no entities come back from this operation.
            /// </summary>
            void EndfvExportarLayout(System.IAsyncResult result);
            #endregion

            #region Method fvImportarLayout
            
            /// <summary>
            /// Takes a byte array and returns nothing, reached by POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/fvImportarLayout", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/fvImportarLayoutResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/fvImportarLayoutDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginfvImportarLayout(byte[] pbytFileStream, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The void End matches typeof(void) in both fvImportarLayout overloads.
            /// </summary>
            void EndfvImportarLayout(System.IAsyncResult result);
            #endregion

            #region Method GetAllJsonLookUpArquivoItemPai
            
            /// <summary>
            /// GET-able lookup with no arguments, returning LookUpArquivoItemPai rows.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllJsonLookUpArquivoItemPai", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllJsonLookUpArquivoItemPaiResp" +
                    "onse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllJsonLookUpArquivoItemPaiDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllJsonLookUpArquivoItemPai(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// These rows merge into the lookup set that the container opens with no client
            /// operations allowed.
            /// </summary>
            QueryResult<LookUpArquivoItemPai> EndGetAllJsonLookUpArquivoItemPai(System.IAsyncResult result);
            #endregion

            #region Method GetAllJsonLookUpTcsArquivoGrupo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllJsonLookUpTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllJsonLookUpTcsArquivoGrupoRes" +
                    "ponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllJsonLookUpTcsArquivoGrupo" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllJsonLookUpTcsArquivoGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsArquivoGrupo> EndGetAllJsonLookUpTcsArquivoGrupo(System.IAsyncResult result);
            #endregion

            #region Method GetAllLookUpArquivoItemPai
            
            /// <summary>
            /// POST form of the item-parent lookup with no arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllLookUpArquivoItemPai", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllLookUpArquivoItemPaiResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllLookUpArquivoItemPaiDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpArquivoItemPai(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpArquivoItemPai> EndGetAllLookUpArquivoItemPai(System.IAsyncResult result);
            #endregion

            #region Method GetAllLookUpTcsArquivoGrupo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllLookUpTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllLookUpTcsArquivoGrupoResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetAllLookUpTcsArquivoGrupoDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsArquivoGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsArquivoGrupo> EndGetAllLookUpTcsArquivoGrupo(System.IAsyncResult result);
            #endregion

            #region Method GetJsonLookUpArquivoItemPai
            
            /// <summary>
            /// The two string parameters here define the dictionary keys used by
            /// GetJsonLookUpArquivoItemPaiQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonLookUpArquivoItemPai", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonLookUpArquivoItemPaiRe" +
                    "sponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonLookUpArquivoItemPaiDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLookUpArquivoItemPai(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpArquivoItemPai> EndGetJsonLookUpArquivoItemPai(System.IAsyncResult result);
            #endregion

            #region Method GetJsonLookUpTcsArquivoGrupo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonLookUpTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonLookUpTcsArquivoGrupoRe" +
                    "sponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonLookUpTcsArquivoGrupoDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLookUpTcsArquivoGrupo(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsArquivoGrupo> EndGetJsonLookUpTcsArquivoGrupo(System.IAsyncResult result);
            #endregion

            #region Method GetJsonMetaData
            
            /// <summary>
            /// The only invoke-style entry marked WebGet. It matches the false side-effects flag in
            /// both GetJsonMetaData overloads.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonMetaDataResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonMetaDataDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the string exposed as Value by GetJsonMetaData.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            #endregion

            #region Method GetJsonPagedTcsArquivo
            
            /// <summary>
            /// The parameter order serializedEntitySearch, skip, take is the one the paged query
            /// builders use for their keys.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsArquivo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Paged TcsArquivo results merge into the TcsArquivos set.
            /// </summary>
            QueryResult<TcsArquivo> EndGetJsonPagedTcsArquivo(System.IAsyncResult result);
            #endregion

            #region Method GetJsonPagedTcsArquivoGrupoVinculo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoGrupoVinculo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoGrupoVinculo" +
                    "Response")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoGrupoVinc" +
                    "uloDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsArquivoGrupoVinculo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetJsonPagedTcsArquivoGrupoVinculo(System.IAsyncResult result);
            #endregion

            #region Method GetJsonPagedTcsArquivoItem
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoItem", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoItemResp" +
                    "onse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoItemDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsArquivoItem(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetJsonPagedTcsArquivoItem(System.IAsyncResult result);
            #endregion

            #region Method GetJsonPagedTcsArquivoItemCampo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoItemCampo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoItemCam" +
                    "poResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoItemCampo" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsArquivoItemCampo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetJsonPagedTcsArquivoItemCampo(System.IAsyncResult result);
            #endregion

            #region Method GetJsonPagedTcsArquivoLog
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoLog", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoLogResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonPagedTcsArquivoLogDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedTcsArquivoLog(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonPagedTcsArquivoLog(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetJsonTcsArquivo(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoByEntitySearch
            
            /// <summary>
            /// GET-able search-string read; the string is sent in the request address.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoByEntitySearch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoByEntitySearchRe" +
                    "sponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoByEntitySearc" +
                    "hDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetJsonTcsArquivoByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoByEntitySearchNoAssociations
            
            /// <summary>
            /// GET-able NoAssociations search read for TcsArquivo, with the same signature as the
            /// entry above.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoByEntitySearchNoAsso" +
                    "ciations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoByEntitySearchNoAssoc" +
                    "iationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoByEntitySearchN" +
                    "oAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetJsonTcsArquivoByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoGrupoVinculo
            
            /// <summary>
            /// GET-able parameterless read for TcsArquivoGrupoVinculo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoRe" +
                    "sponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoGrupoVinculo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetJsonTcsArquivoGrupoVinculo(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoGrupoVinculoByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoByEntit" +
                    "ySearch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoByEntityS" +
                    "earchResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoBy" +
                    "EntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoGrupoVinculoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetJsonTcsArquivoGrupoVinculoByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoGrupoVinculoByEntitySearchNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoByEntit" +
                    "ySearchNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVincul" +
                    "oByEntitySearchNoAssociationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoBy" +
                    "EntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoGrupoVinculoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetJsonTcsArquivoGrupoVinculoByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoGrupoVinculoNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoNoAssoc" +
                    "iations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoNoAssocia" +
                    "tionsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoGrupoVinculoNo" +
                    "AssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoGrupoVinculoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetJsonTcsArquivoGrupoVinculoNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoItem
            
            /// <summary>
            /// GET-able parameterless read for TcsArquivoItem.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItem", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoItem(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetJsonTcsArquivoItem(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoItemByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemByEntitySearch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemByEntity" +
                    "SearchResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemByEntityS" +
                    "earchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoItemByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetJsonTcsArquivoItemByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoItemByEntitySearchNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemByEntitySearch" +
                    "NoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemByEntityS" +
                    "earchNoAssociationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemByEntityS" +
                    "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoItemByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetJsonTcsArquivoItemByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoItemCampo
            
            /// <summary>
            /// GET-able parameterless read for TcsArquivoItemCampo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoRespo" +
                    "nse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoItemCampo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetJsonTcsArquivoItemCampo(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoItemCampoByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoByEntityS" +
                    "earch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoByEntitySe" +
                    "archResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoBy" +
                    "EntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoItemCampoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetJsonTcsArquivoItemCampoByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoItemCampoByEntitySearchNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoByEntityS" +
                    "earchNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampo" +
                    "ByEntitySearchNoAssociationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoBy" +
                    "EntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoItemCampoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetJsonTcsArquivoItemCampoByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoItemCampoNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoNoAssocia" +
                    "tions", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoNoAssoci" +
                    "ationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemCampoNoAs" +
                    "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoItemCampoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetJsonTcsArquivoItemCampoNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoItemNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemNoAssociations" +
                    "", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemNoAssociationsResponse" +
                    "")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoItemNoAssocia" +
                    "tionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoItemNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetJsonTcsArquivoItemNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoLog
            
            /// <summary>
            /// GET-able parameterless read for TcsArquivoLog.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLog", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoLog(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonTcsArquivoLog(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoLogByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogByEntitySearch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogByEntitySe" +
                    "archResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogByEntityS" +
                    "earchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoLogByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonTcsArquivoLogByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoLogByEntitySearchNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogByEntitySearch" +
                    "NoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogByEntityS" +
                    "earchNoAssociationsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogByEntityS" +
                    "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoLogByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonTcsArquivoLogByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoLogNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogNoAssociations" +
                    "", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogNoAssociationsResponse" +
                    "")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoLogNoAssocia" +
                    "tionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoLogNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetJsonTcsArquivoLogNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetJsonTcsArquivoNoAssociations
            
            /// <summary>
            /// Last of the WebGet-marked query entries. The entries after it carry no WebGet,
            /// pairing with true side-effects flags in the context.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoNoAssociatio" +
                    "nsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetJsonTcsArquivoNoAssociation" +
                    "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsArquivoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetJsonTcsArquivoNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetLookUpArquivoItemPai
            
            /// <summary>
            /// Three string parameters, reached by POST. They match the three keys built in
            /// GetLookUpArquivoItemPaiQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpArquivoItemPai", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpArquivoItemPaiRespon" +
                    "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpArquivoItemPaiDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpArquivoItemPai(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpArquivoItemPai> EndGetLookUpArquivoItemPai(System.IAsyncResult result);
            #endregion

            #region Method GetLookUpArquivoItemPaiByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpArquivoItemPaiByEntitySear" +
                    "ch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpArquivoItemPaiByEntitySearchRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpArquivoItemPaiByEntit" +
                    "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpArquivoItemPaiByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpArquivoItemPai> EndGetLookUpArquivoItemPaiByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetLookUpTcsArquivoGrupo
            
            /// <summary>
            /// Three-parameter group lookup, reached by POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpTcsArquivoGrupo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpTcsArquivoGrupoResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpTcsArquivoGrupoDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsArquivoGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsArquivoGrupo> EndGetLookUpTcsArquivoGrupo(System.IAsyncResult result);
            #endregion

            #region Method GetLookUpTcsArquivoGrupoByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpTcsArquivoGrupoByEntitySe" +
                    "arch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpTcsArquivoGrupoByEntitySear" +
                    "chResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetLookUpTcsArquivoGrupoByEnti" +
                    "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsArquivoGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsArquivoGrupo> EndGetLookUpTcsArquivoGrupoByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetMetaData
            
            /// <summary>
            /// POST counterpart of GetJsonMetaData, with the same entityName parameter and a string
            /// result.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetMetaDataDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            string EndGetMetaData(System.IAsyncResult result);
            #endregion

            #region Method GetPagedTcsArquivo
            
            /// <summary>
            /// POST form of the paged TcsArquivo read.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsArquivo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetPagedTcsArquivo(System.IAsyncResult result);
            #endregion

            #region Method GetPagedTcsArquivoGrupoVinculo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoGrupoVinculo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoGrupoVinculoResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoGrupoVinculoD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsArquivoGrupoVinculo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetPagedTcsArquivoGrupoVinculo(System.IAsyncResult result);
            #endregion

            #region Method GetPagedTcsArquivoItem
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoItem", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoItemResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoItemDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsArquivoItem(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetPagedTcsArquivoItem(System.IAsyncResult result);
            #endregion

            #region Method GetPagedTcsArquivoItemCampo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoItemCampo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoItemCampoRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoItemCampoDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsArquivoItemCampo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetPagedTcsArquivoItemCampo(System.IAsyncResult result);
            #endregion

            #region Method GetPagedTcsArquivoLog
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoLog", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoLogResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetPagedTcsArquivoLogDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsArquivoLog(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetPagedTcsArquivoLog(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivo
            
            /// <summary>
            /// POST form of the parameterless TcsArquivo read.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivo(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoByEntitySearchId
            
            /// <summary>
            /// Takes a Guid where other entries take a serialized search;
            /// GetTcsArquivoByEntitySearchIdQuery supplies it.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchId", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchIdRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchId" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoByEntitySearchId(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoByEntitySearchIdNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchIdNoAsso" +
                    "ciations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchIdNoAssoc" +
                    "iationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchId" +
                    "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoByEntitySearchNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchNoAsso" +
                    "ciations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchNoAssoc" +
                    "iationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoByEntitySearchNoA" +
                    "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoCounting
            
            /// <summary>
            /// Returns a bare int, so the matching context methods cast to
            /// InvokeOperation&lt;int&gt;.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoCounting", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoCountingDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// An int result, so no entity merge follows this operation.
            /// </summary>
            int EndGetTcsArquivoCounting(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoGrupoVinculo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoVinculo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetTcsArquivoGrupoVinculo(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoGrupoVinculoByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEntitySe" +
                    "arch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEntitySear" +
                    "chResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEnti" +
                    "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoVinculoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetTcsArquivoGrupoVinculoByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoGrupoVinculoByEntitySearchId
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEntitySe" +
                    "archId", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEntitySear" +
                    "chIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEnti" +
                    "tySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoVinculoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetTcsArquivoGrupoVinculoByEntitySearchId(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoGrupoVinculoByEntitySearchIdNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEntitySe" +
                    "archIdNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVincul" +
                    "oByEntitySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEnti" +
                    "tySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoVinculoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetTcsArquivoGrupoVinculoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoGrupoVinculoByEntitySearchNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEntitySe" +
                    "archNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoB" +
                    "yEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoByEnti" +
                    "tySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoVinculoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetTcsArquivoGrupoVinculoByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoGrupoVinculoCounting
            
            /// <summary>
            /// Count entry for TcsArquivoGrupoVinculo, reached by POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoCounting", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoCo" +
                    "untingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoCount" +
                    "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoVinculoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsArquivoGrupoVinculoCounting(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoGrupoVinculoNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoNoAssocia" +
                    "tions", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoNoAssoci" +
                    "ationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoGrupoVinculoNoAs" +
                    "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoGrupoVinculoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoGrupoVinculo> EndGetTcsArquivoGrupoVinculoNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItem
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItem", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItem(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetTcsArquivoItem(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySearch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySea" +
                    "rchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySearc" +
                    "hDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetTcsArquivoItemByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemByEntitySearchId
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySearchId", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySea" +
                    "rchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySearc" +
                    "hIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetTcsArquivoItemByEntitySearchId(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemByEntitySearchIdNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySearchId" +
                    "NoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntityS" +
                    "earchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntityS" +
                    "earchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetTcsArquivoItemByEntitySearchIdNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemByEntitySearchNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySearchNo" +
                    "Associations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySearc" +
                    "hNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemByEntitySearc" +
                    "hNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetTcsArquivoItemByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemCampo
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampo", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemCampo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetTcsArquivoItemCampo(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemCampoByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntitySear" +
                    "ch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntitySearchResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntity" +
                    "SearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemCampoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetTcsArquivoItemCampoByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemCampoByEntitySearchId
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntitySear" +
                    "chId", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntitySearchIdR" +
                    "esponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntity" +
                    "SearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemCampoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetTcsArquivoItemCampoByEntitySearchId(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemCampoByEntitySearchIdNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntitySear" +
                    "chIdNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByE" +
                    "ntitySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntity" +
                    "SearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemCampoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetTcsArquivoItemCampoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemCampoByEntitySearchNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntitySear" +
                    "chNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntitySear" +
                    "chNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoByEntity" +
                    "SearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemCampoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetTcsArquivoItemCampoByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemCampoCounting
            
            /// <summary>
            /// Count entry for TcsArquivoItemCampo.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoCounting", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoCoun" +
                    "tingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoCountin" +
                    "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemCampoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsArquivoItemCampoCounting(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemCampoNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoNoAssociatio" +
                    "ns", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoNoAssociat" +
                    "ionsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCampoNoAsso" +
                    "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemCampoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItemCampo> EndGetTcsArquivoItemCampoNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemCounting
            
            /// <summary>
            /// Count entry for TcsArquivoItem.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCounting", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCountingR" +
                    "esponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemCountingDoma" +
                    "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsArquivoItemCounting(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoItemNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemNoAssociation" +
                    "sResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoItemNoAssociatio" +
                    "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoItemNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoItem> EndGetTcsArquivoItemNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoLog
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLog", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLog(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLog(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoLogByEntitySearch
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearch", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearchResp" +
                    "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearch" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogByEntitySearch(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoLogByEntitySearchId
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearchId", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearchId" +
                    "Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearch" +
                    "IdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogByEntitySearchId(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoLogByEntitySearchIdNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearchIdNoA" +
                    "ssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearchI" +
                    "dNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearch" +
                    "IdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogByEntitySearchIdNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoLogByEntitySearchNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearchNoAsso" +
                    "ciations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearchNoAsso" +
                    "ciationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogByEntitySearch" +
                    "NoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogByEntitySearchNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoLogCounting
            
            /// <summary>
            /// Count entry for TcsArquivoLog.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogCounting", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogCountingRe" +
                    "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogCountingDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsArquivoLogCounting(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoLogNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogNoAssociatio" +
                    "nsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoLogNoAssociation" +
                    "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoLogNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivoLog> EndGetTcsArquivoLogNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method GetTcsArquivoNoAssociations
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoNoAssociations", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoNoAssociationsRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/GetTcsArquivoNoAssociationsDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsArquivoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsArquivo> EndGetTcsArquivoNoAssociations(System.IAsyncResult result);
            #endregion

            #region Method RemoveEntitySearchId
            
            /// <summary>
            /// Takes only the Guid and returns nothing, matching both RemoveEntitySearchId
            /// overloads.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/RemoveEntitySearchIdResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/RemoveEntitySearchIdDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            #endregion

            #region Method SubmitChanges
            
            /// <summary>
            /// No public method in this class wraps this entry; the base
            /// DomainContext.SubmitChanges uses it. It sends a ChangeSetEntry for each change
            /// tracked in sets that allow client operations. Lookup sets opened with None cannot
            /// contribute entries.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsLayoutArquivoDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsLayoutArquivoDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsLayoutArquivoDomainService/SubmitChangesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries are what the library uses to update client entities after a
            /// submit, for example with values set by the server.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            #endregion

        }

        /// <summary>
        /// Entity container that holds the entity sets of this DomainContext.
        /// </summary>
        internal sealed class TcsLayoutArquivoDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers one set per entity type. The base class resolves every
            /// GetEntitySet&lt;T&gt; call against these registrations, so the three properties
            /// above and every Load depend on the type being registered here.
            /// </summary>
            public TcsLayoutArquivoDomainContextEntityContainer() {
                // None means the set accepts loaded entities but refuses client-side add, edit and
                // remove. Nothing in it can enter a change set.
                this.CreateEntitySet<LookUpArquivoItemPai>(EntitySetOperations.None);
                // Group lookups get the same read-only set as the item-parent lookups.
                this.CreateEntitySet<LookUpTcsArquivoGrupo>(EntitySetOperations.None);
                // All allows add, edit and remove, so changes to TcsArquivo entities are tracked
                // and can be submitted.
                this.CreateEntitySet<TcsArquivo>(EntitySetOperations.All);
                // Editable set with no public property on the context. Queries typed on
                // TcsArquivoGrupoVinculo still merge into it.
                this.CreateEntitySet<TcsArquivoGrupoVinculo>(EntitySetOperations.All);
                // Editable item set, filled by the TcsArquivoItem queries.
                this.CreateEntitySet<TcsArquivoItem>(EntitySetOperations.All);
                // Editable field set, filled by the TcsArquivoItemCampo queries.
                this.CreateEntitySet<TcsArquivoItemCampo>(EntitySetOperations.All);
                // Editable log set, the last of the seven registrations. Two are read-only lookups
                // and five allow all client operations.
                this.CreateEntitySet<TcsArquivoLog>(EntitySetOperations.All);
            }
        }
    }
}
