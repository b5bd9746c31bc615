/*
 * Wraps a remote domain service for a WCF RIA Services client. Each query method packs its
 * arguments into a name-to-value dictionary, checks them with ValidateMethod and returns a
 * composable EntityQuery for the caller to pass to Load. The invoke methods send the same kind of
 * dictionary through InvokeOperation and return an operation that tracks the call. Loaded entities
 * are merged into per-type sets built by the nested container, and only four of those types accept
 * local adds, edits and removes before the base SubmitChanges sends them. The nested contract
 * declares the Begin/End pair that the domain client calls for each operation name used here.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'TcsModuloDomainContext' domain service.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsModuloDomainService")]
    public sealed class TcsModuloDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsModuloDomainContext"/> class.
        /// </summary>
        public TcsModuloDomainContext() : 
                this((new WebDomainClient<ITcsModuloDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsModulo-TcsModuloDomainService.svc", System.UriKind.Relative)))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsModuloDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public TcsModuloDomainContext(System.Uri serviceUri) : 
                this((new WebDomainClient<ITcsModuloDomainServiceContract>(serviceUri))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsModuloDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public TcsModuloDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }


        /// <summary>
        /// Returns the live set that loaded TcsModulo entities are merged into. The container
        /// creates it with Add, Edit and Remove allowed, so entities added, changed or removed
        /// through it are tracked and go out with the next SubmitChanges. A later Load that returns
        /// an entity with the same key merges into the instance already held here rather than
        /// adding a second copy.
        /// </summary>
        public EntitySet<TcsModulo> TcsModulos
        {
            get
            {
                // The set is looked up by entity type on every access rather than cached in a
                // field. The lookup works only because the nested container's constructor calls
                // CreateEntitySet<TcsModulo>; dropping that call would make this getter throw.
                return this.EntityContainer.GetEntitySet<TcsModulo>();
            }
        }

        /// <summary>
        /// Holds LookUpModuloMenuSuperior results. The container creates this set with
        /// EntitySetOperations.None, so it is load-only on the client: Load fills it, an Add or
        /// Remove on it throws, and it never contributes entries to a change set.
        /// </summary>
        public EntitySet<LookUpModuloMenuSuperior> LookUpModuloMenuSuperiors
        {
            get
            {
                return this.EntityContainer.GetEntitySet<LookUpModuloMenuSuperior>();
            }
        }

        /// <summary>
        /// Load-only set for LookUpTcsModuloGrupo. It is filled by
        /// GetAllJsonLookUpTcsModuloGrupoQuery, GetAllLookUpTcsModuloGrupoQuery,
        /// GetJsonLookUpTcsModuloGrupoQuery and the two GetLookUpTcsModuloGrupo queries, all of
        /// which return this type.
        /// </summary>
        public EntitySet<LookUpTcsModuloGrupo> LookUpTcsModuloGrupos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<LookUpTcsModuloGrupo>();
            }
        }

        /// <summary>
        /// Load-only set for LookUpTcsTransacaoMenu, created with no allowed operations. Loading
        /// any of the five LookUpTcsTransacaoMenu queries below merges results here, and entities
        /// with matching keys replace nothing but are merged into existing instances.
        /// </summary>
        public EntitySet<LookUpTcsTransacaoMenu> LookUpTcsTransacaoMenus
        {
            get
            {
                return this.EntityContainer.GetEntitySet<LookUpTcsTransacaoMenu>();
            }
        }

        /// <summary>
        /// Load-only set for LookUpTcsUsuario. Of the eight sets the container creates, only five
        /// have a property on this class; the editable TcsModuloDoGrupo, TcsModuloMenu and
        /// TcsTransacaoMenu sets are reached through EntityContainer.GetEntitySet&lt;T&gt;()
        /// instead.
        /// </summary>
        public EntitySet<LookUpTcsUsuario> LookUpTcsUsuarios
        {
            get
            {
                return this.EntityContainer.GetEntitySet<LookUpTcsUsuario>();
            }
        }
        
        /// <summary>
        /// Builds a parameterless query named ClearJsonTcsModulo whose results are TcsModulo
        /// entities and so land in TcsModulos after Load. Nothing is sent until the caller passes
        /// the returned query to Load.
        /// </summary>
        public EntityQuery<TcsModulo> ClearJsonTcsModuloQuery()
        {
            // ValidateMethod gets this method's own name and a null dictionary, which is how a
            // call with no arguments is described. The name string has to be kept identical to the
            // method name if the method is ever renamed, since validation looks the method up by
            // that name.
            this.ValidateMethod("ClearJsonTcsModuloQuery", null);
            // The third argument, false, marks the query as free of side effects, which lets the
            // domain client issue it as an HTTP GET, in step with the WebGet attribute on
            // BeginClearJsonTcsModulo. The fourth, true, lets the caller append Where, OrderBy,
            // Skip or Take, which are serialized and sent with the request.
            return this.CreateQuery<TcsModulo>("ClearJsonTcsModulo", null, false, true);
        }
        
        /// <summary>
        /// Same shape as ClearJsonTcsModuloQuery but typed to TcsModuloDoGrupo, so loaded results
        /// merge into the editable TcsModuloDoGrupo set, which has no property here and is read
        /// through EntityContainer.GetEntitySet.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> ClearJsonTcsModuloDoGrupoQuery()
        {
            this.ValidateMethod("ClearJsonTcsModuloDoGrupoQuery", null);
            return this.CreateQuery<TcsModuloDoGrupo>("ClearJsonTcsModuloDoGrupo", null, false, true);
        }
        
        /// <summary>
        /// Parameterless query for TcsModuloMenu entities, built with hasSideEffects false so it
        /// may go out as a GET, matching the WebGet mark on BeginClearJsonTcsModuloMenu.
        /// </summary>
        public EntityQuery<TcsModuloMenu> ClearJsonTcsModuloMenuQuery()
        {
            this.ValidateMethod("ClearJsonTcsModuloMenuQuery", null);
            return this.CreateQuery<TcsModuloMenu>("ClearJsonTcsModuloMenu", null, false, true);
        }
        
        /// <summary>
        /// Parameterless query for TcsTransacaoMenu entities; like the other Json-named queries it
        /// is sent without side effects and stays composable, so client-side filters travel with
        /// it.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> ClearJsonTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("ClearJsonTcsTransacaoMenuQuery", null);
            return this.CreateQuery<TcsTransacaoMenu>("ClearJsonTcsTransacaoMenu", null, false, true);
        }
        
        /// <summary>
        /// Counterpart of ClearJsonTcsModuloQuery that targets the ClearTcsModulo operation and
        /// returns TcsModulo entities into the same set.
        /// </summary>
        public EntityQuery<TcsModulo> ClearTcsModuloQuery()
        {
            this.ValidateMethod("ClearTcsModuloQuery", null);
            // Unlike the Json-named query, hasSideEffects is true here, so the request is sent as
            // a POST; the matching BeginClearTcsModulo carries no WebGet attribute. Changing this
            // flag without the contract, or the reverse, would leave client and service
            // disagreeing on the HTTP method.
            return this.CreateQuery<TcsModulo>("ClearTcsModulo", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloDoGrupo query sent with side effects, i.e. as a POST, for the
        /// ClearTcsModuloDoGrupo operation.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> ClearTcsModuloDoGrupoQuery()
        {
            this.ValidateMethod("ClearTcsModuloDoGrupoQuery", null);
            return this.CreateQuery<TcsModuloDoGrupo>("ClearTcsModuloDoGrupo", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloMenu query for the ClearTcsModuloMenu operation, flagged with
        /// side effects and still composable, so appended LINQ operators are applied on the server.
        /// </summary>
        public EntityQuery<TcsModuloMenu> ClearTcsModuloMenuQuery()
        {
            this.ValidateMethod("ClearTcsModuloMenuQuery", null);
            return this.CreateQuery<TcsModuloMenu>("ClearTcsModuloMenu", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacaoMenu query for ClearTcsTransacaoMenu, sent as a POST because
        /// hasSideEffects is true.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> ClearTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("ClearTcsTransacaoMenuQuery", null);
            return this.CreateQuery<TcsTransacaoMenu>("ClearTcsTransacaoMenu", null, true, true);
        }
        
        /// <summary>
        /// Returns a query for every LookUpModuloMenuSuperior the
        /// GetAllJsonLookUpModuloMenuSuperior operation yields; results merge into the load-only
        /// LookUpModuloMenuSuperiors set.
        /// </summary>
        public EntityQuery<LookUpModuloMenuSuperior> GetAllJsonLookUpModuloMenuSuperiorQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpModuloMenuSuperiorQuery", null);
            // hasSideEffects false allows a GET, matching the WebGet attribute on the contract;
            // isComposable true means a Take(10), for example, is sent along and limits the rows
            // the server returns.
            return this.CreateQuery<LookUpModuloMenuSuperior>("GetAllJsonLookUpModuloMenuSuperior", null, false, true);
        }
        
        /// <summary>
        /// Parameterless lookup query for LookUpTcsModuloGrupo, sent without side effects; the
        /// results fill LookUpTcsModuloGrupos.
        /// </summary>
        public EntityQuery<LookUpTcsModuloGrupo> GetAllJsonLookUpTcsModuloGrupoQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsModuloGrupoQuery", null);
            return this.CreateQuery<LookUpTcsModuloGrupo>("GetAllJsonLookUpTcsModuloGrupo", null, false, true);
        }
        
        /// <summary>
        /// Parameterless lookup query for LookUpTcsTransacaoMenu, issued as a side-effect-free
        /// request to GetAllJsonLookUpTcsTransacaoMenu.
        /// </summary>
        public EntityQuery<LookUpTcsTransacaoMenu> GetAllJsonLookUpTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsTransacaoMenuQuery", null);
            return this.CreateQuery<LookUpTcsTransacaoMenu>("GetAllJsonLookUpTcsTransacaoMenu", null, false, true);
        }
        
        /// <summary>
        /// Parameterless lookup query for LookUpTcsUsuario; loading it fills LookUpTcsUsuarios and,
        /// because that set is load-only, nothing from it is ever submitted back.
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuarioQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsUsuarioQuery", null);
            return this.CreateQuery<LookUpTcsUsuario>("GetAllJsonLookUpTcsUsuario", null, false, true);
        }
        
        /// <summary>
        /// POST counterpart of GetAllJsonLookUpModuloMenuSuperiorQuery: same result type and target
        /// set, but built with hasSideEffects true.
        /// </summary>
        public EntityQuery<LookUpModuloMenuSuperior> GetAllLookUpModuloMenuSuperiorQuery()
        {
            this.ValidateMethod("GetAllLookUpModuloMenuSuperiorQuery", null);
            // The true flag here matches the absence of WebGet on
            // BeginGetAllLookUpModuloMenuSuperior, so the request body carries the call rather
            // than the URL.
            return this.CreateQuery<LookUpModuloMenuSuperior>("GetAllLookUpModuloMenuSuperior", null, true, true);
        }
        
        /// <summary>
        /// Side-effecting, composable query over all LookUpTcsModuloGrupo rows from
        /// GetAllLookUpTcsModuloGrupo.
        /// </summary>
        public EntityQuery<LookUpTcsModuloGrupo> GetAllLookUpTcsModuloGrupoQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsModuloGrupoQuery", null);
            return this.CreateQuery<LookUpTcsModuloGrupo>("GetAllLookUpTcsModuloGrupo", null, true, true);
        }
        
        /// <summary>
        /// Side-effecting, composable query over all LookUpTcsTransacaoMenu rows from
        /// GetAllLookUpTcsTransacaoMenu.
        /// </summary>
        public EntityQuery<LookUpTcsTransacaoMenu> GetAllLookUpTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsTransacaoMenuQuery", null);
            return this.CreateQuery<LookUpTcsTransacaoMenu>("GetAllLookUpTcsTransacaoMenu", null, true, true);
        }
        
        /// <summary>
        /// Side-effecting, composable query over all LookUpTcsUsuario rows from
        /// GetAllLookUpTcsUsuario; results fill LookUpTcsUsuarios.
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetAllLookUpTcsUsuarioQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsUsuarioQuery", null);
            return this.CreateQuery<LookUpTcsUsuario>("GetAllLookUpTcsUsuario", null, true, true);
        }
        
        /// <summary>
        /// Lookup query narrowed by a property name and a value passed as a string. The method does
        /// no parsing of either string; both are forwarded unchanged to
        /// GetJsonLookUpModuloMenuSuperior.
        /// </summary>
        public EntityQuery<LookUpModuloMenuSuperior> GetJsonLookUpModuloMenuSuperiorQuery(string propertyName, string serializedPropertyValue)
        {
            // A fresh dictionary is built on every call, so two queries made from this method
            // never share parameter state; Dictionary.Add would throw ArgumentException if a key
            // were repeated.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The keys equal the parameter names of BeginGetJsonLookUpModuloMenuSuperior, which is
            // how the domain client binds each value; a null propertyName is stored as a null
            // value and passed on, not rejected here.
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // Validation runs before the query object exists, so an argument that breaks a
            // validation rule throws from this call rather than later inside Load.
            this.ValidateMethod("GetJsonLookUpModuloMenuSuperiorQuery", parameters);
            // Sent without side effects, matching the WebGet attribute on the contract method, so
            // the two string arguments travel with a GET request.
            return this.CreateQuery<LookUpModuloMenuSuperior>("GetJsonLookUpModuloMenuSuperior", parameters, false, true);
        }
        
        /// <summary>
        /// Two-argument lookup for LookUpTcsModuloGrupo; the dictionary keys propertyName and
        /// serializedPropertyValue must match the contract's parameter names exactly, including
        /// case.
        /// </summary>
        public EntityQuery<LookUpTcsModuloGrupo> GetJsonLookUpTcsModuloGrupoQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsModuloGrupoQuery", parameters);
            return this.CreateQuery<LookUpTcsModuloGrupo>("GetJsonLookUpTcsModuloGrupo", parameters, false, true);
        }
        
        /// <summary>
        /// Two-argument lookup for LookUpTcsTransacaoMenu, built the same way: arguments boxed into
        /// a dictionary, validated, then wrapped in a side-effect-free composable query.
        /// </summary>
        public EntityQuery<LookUpTcsTransacaoMenu> GetJsonLookUpTcsTransacaoMenuQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsTransacaoMenuQuery", parameters);
            return this.CreateQuery<LookUpTcsTransacaoMenu>("GetJsonLookUpTcsTransacaoMenu", parameters, false, true);
        }
        
        /// <summary>
        /// Two-argument lookup for LookUpTcsUsuario; results fill the load-only LookUpTcsUsuarios
        /// set.
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetJsonLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsUsuarioQuery", parameters);
            return this.CreateQuery<LookUpTcsUsuario>("GetJsonLookUpTcsUsuario", parameters, false, true);
        }
        
        /// <summary>
        /// Paged TcsModulo query: a search string plus skip and take are sent as operation
        /// arguments to GetJsonPagedTcsModulo, in that key order, though binding is by name rather
        /// than position.
        /// </summary>
        public EntityQuery<TcsModulo> GetJsonPagedTcsModuloQuery(string serializedEntitySearch, int skip, int take)
        {
            // The dictionary holds a string and two boxed ints; because values are typed object,
            // the contract's int parameters receive the boxed values as they are.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take are operation parameters, not LINQ Skip/Take; with a page size of 20,
            // the third page would be asked for with skip 40 and take 20 (2 × 20 = 40). Nothing in
            // this method bounds either value, so negative numbers pass through.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsModuloQuery", parameters);
            // Still composable, so a caller could also append LINQ Skip or Take; those would apply
            // on top of whatever page the server operation itself returns.
            return this.CreateQuery<TcsModulo>("GetJsonPagedTcsModulo", parameters, false, true);
        }
        
        /// <summary>
        /// Paged query for TcsModuloDoGrupo with the same three arguments; results merge into the
        /// TcsModuloDoGrupo set, which has no property on this class.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetJsonPagedTcsModuloDoGrupoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsModuloDoGrupoQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupo>("GetJsonPagedTcsModuloDoGrupo", parameters, false, true);
        }
        
        /// <summary>
        /// Paged query for TcsModuloMenu, sent without side effects to the WebGet-marked
        /// GetJsonPagedTcsModuloMenu operation.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetJsonPagedTcsModuloMenuQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsModuloMenuQuery", parameters);
            return this.CreateQuery<TcsModuloMenu>("GetJsonPagedTcsModuloMenu", parameters, false, true);
        }
        
        /// <summary>
        /// Paged query for TcsTransacaoMenu; the argument keys and flags mirror the other three
        /// Json paged queries.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetJsonPagedTcsTransacaoMenuQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsTransacaoMenuQuery", parameters);
            return this.CreateQuery<TcsTransacaoMenu>("GetJsonPagedTcsTransacaoMenu", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsModulo query for GetJsonTcsModulo, sent as a side-effect-free
        /// composable request; results merge into TcsModulos.
        /// </summary>
        public EntityQuery<TcsModulo> GetJsonTcsModuloQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloQuery", null);
            return this.CreateQuery<TcsModulo>("GetJsonTcsModulo", null, false, true);
        }
        
        /// <summary>
        /// Single-argument TcsModulo query; the serialized search is forwarded unchanged, and a
        /// null string is sent as a null value.
        /// </summary>
        public EntityQuery<TcsModulo> GetJsonTcsModuloByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModulo>("GetJsonTcsModuloByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Same argument and result type as GetJsonTcsModuloByEntitySearchQuery but aimed at a
        /// different operation name; both merge into the same TcsModulos set, so their results can
        /// overlap by key.
        /// </summary>
        public EntityQuery<TcsModulo> GetJsonTcsModuloByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModulo>("GetJsonTcsModuloByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloDoGrupo query for GetJsonTcsModuloDoGrupo, issued without side
        /// effects.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetJsonTcsModuloDoGrupoQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloDoGrupoQuery", null);
            return this.CreateQuery<TcsModuloDoGrupo>("GetJsonTcsModuloDoGrupo", null, false, true);
        }
        
        /// <summary>
        /// TcsModuloDoGrupo query taking one serialized search string, forwarded to
        /// GetJsonTcsModuloDoGrupoByEntitySearch.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetJsonTcsModuloDoGrupoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloDoGrupoByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupo>("GetJsonTcsModuloDoGrupoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// TcsModuloDoGrupo query with a serialized search, for the NoAssociations-named operation;
        /// results go to the same set as the other TcsModuloDoGrupo queries.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetJsonTcsModuloDoGrupoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloDoGrupoByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupo>("GetJsonTcsModuloDoGrupoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloDoGrupo query for GetJsonTcsModuloDoGrupoNoAssociations, sent as
        /// a side-effect-free request.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetJsonTcsModuloDoGrupoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloDoGrupoNoAssociationsQuery", null);
            return this.CreateQuery<TcsModuloDoGrupo>("GetJsonTcsModuloDoGrupoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloMenu query for GetJsonTcsModuloMenu; results merge into the
        /// editable TcsModuloMenu set reached through the container.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetJsonTcsModuloMenuQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloMenuQuery", null);
            return this.CreateQuery<TcsModuloMenu>("GetJsonTcsModuloMenu", null, false, true);
        }
        
        /// <summary>
        /// TcsModuloMenu query narrowed by a serialized search string, forwarded to
        /// GetJsonTcsModuloMenuByEntitySearch.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetJsonTcsModuloMenuByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloMenuByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModuloMenu>("GetJsonTcsModuloMenuByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// TcsModuloMenu query with a serialized search for the NoAssociations-named operation,
        /// built with the same flags as its sibling above.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetJsonTcsModuloMenuByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloMenuByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloMenu>("GetJsonTcsModuloMenuByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloMenu query for GetJsonTcsModuloMenuNoAssociations.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetJsonTcsModuloMenuNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloMenuNoAssociationsQuery", null);
            return this.CreateQuery<TcsModuloMenu>("GetJsonTcsModuloMenuNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsModulo query for GetJsonTcsModuloNoAssociations; loading it and
        /// GetJsonTcsModuloQuery together merges both result sets into TcsModulos by key.
        /// </summary>
        public EntityQuery<TcsModulo> GetJsonTcsModuloNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloNoAssociationsQuery", null);
            return this.CreateQuery<TcsModulo>("GetJsonTcsModuloNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacaoMenu query for GetJsonTcsTransacaoMenu, sent without side
        /// effects.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetJsonTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoMenuQuery", null);
            return this.CreateQuery<TcsTransacaoMenu>("GetJsonTcsTransacaoMenu", null, false, true);
        }
        
        /// <summary>
        /// TcsTransacaoMenu query taking a serialized search string, forwarded to
        /// GetJsonTcsTransacaoMenuByEntitySearch.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetJsonTcsTransacaoMenuByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoMenuByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsTransacaoMenu>("GetJsonTcsTransacaoMenuByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// TcsTransacaoMenu query with a serialized search for the NoAssociations-named operation.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetJsonTcsTransacaoMenuByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoMenuByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsTransacaoMenu>("GetJsonTcsTransacaoMenuByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacaoMenu query for GetJsonTcsTransacaoMenuNoAssociations; the last
        /// of the Json-named queries, all of which pass hasSideEffects false.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetJsonTcsTransacaoMenuNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoMenuNoAssociationsQuery", null);
            return this.CreateQuery<TcsTransacaoMenu>("GetJsonTcsTransacaoMenuNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Lookup query taking three strings: unlike the two-argument Json lookup, it also carries
        /// a serialized search, and it is sent with side effects as a POST.
        /// </summary>
        public EntityQuery<LookUpModuloMenuSuperior> GetLookUpModuloMenuSuperiorQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // The third key, serializedEntitySearch, is what separates this from
            // GetJsonLookUpModuloMenuSuperiorQuery; it must match the third parameter name of
            // BeginGetLookUpModuloMenuSuperior.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpModuloMenuSuperiorQuery", parameters);
            // hasSideEffects true matches the contract method's lack of WebGet; results still
            // merge into the load-only LookUpModuloMenuSuperiors set.
            return this.CreateQuery<LookUpModuloMenuSuperior>("GetLookUpModuloMenuSuperior", parameters, true, true);
        }
        
        /// <summary>
        /// LookUpModuloMenuSuperior query driven only by a serialized search, without a property
        /// name or value.
        /// </summary>
        public EntityQuery<LookUpModuloMenuSuperior> GetLookUpModuloMenuSuperiorByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpModuloMenuSuperiorByEntitySearchQuery", parameters);
            return this.CreateQuery<LookUpModuloMenuSuperior>("GetLookUpModuloMenuSuperiorByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Three-string lookup for LookUpTcsModuloGrupo, sent as a POST; arguments are passed
        /// through without checks beyond ValidateMethod.
        /// </summary>
        public EntityQuery<LookUpTcsModuloGrupo> GetLookUpTcsModuloGrupoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsModuloGrupoQuery", parameters);
            return this.CreateQuery<LookUpTcsModuloGrupo>("GetLookUpTcsModuloGrupo", parameters, true, true);
        }
        
        /// <summary>
        /// LookUpTcsModuloGrupo query driven only by a serialized search string.
        /// </summary>
        public EntityQuery<LookUpTcsModuloGrupo> GetLookUpTcsModuloGrupoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsModuloGrupoByEntitySearchQuery", parameters);
            return this.CreateQuery<LookUpTcsModuloGrupo>("GetLookUpTcsModuloGrupoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Three-string lookup for LookUpTcsTransacaoMenu, built with the same keys and flags as
        /// the other GetLookUp queries.
        /// </summary>
        public EntityQuery<LookUpTcsTransacaoMenu> GetLookUpTcsTransacaoMenuQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsTransacaoMenuQuery", parameters);
            return this.CreateQuery<LookUpTcsTransacaoMenu>("GetLookUpTcsTransacaoMenu", parameters, true, true);
        }
        
        /// <summary>
        /// LookUpTcsTransacaoMenu query driven only by a serialized search string.
        /// </summary>
        public EntityQuery<LookUpTcsTransacaoMenu> GetLookUpTcsTransacaoMenuByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsTransacaoMenuByEntitySearchQuery", parameters);
            return this.CreateQuery<LookUpTcsTransacaoMenu>("GetLookUpTcsTransacaoMenuByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Three-string lookup for LookUpTcsUsuario, sent with side effects to GetLookUpTcsUsuario.
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioQuery", parameters);
            return this.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuario", parameters, true, true);
        }
        
        /// <summary>
        /// LookUpTcsUsuario query driven only by a serialized search string; the last of the lookup
        /// queries.
        /// </summary>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioByEntitySearchQuery", parameters);
            return this.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuarioByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// POST counterpart of GetJsonPagedTcsModuloQuery: same three arguments and result type,
        /// but hasSideEffects true, matching BeginGetPagedTcsModulo, which has no WebGet.
        /// </summary>
        public EntityQuery<TcsModulo> GetPagedTcsModuloQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // skip and take are boxed from int; with take 0 the method still builds and sends the
            // query, and what the server does with it is up to the operation.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsModuloQuery", parameters);
            return this.CreateQuery<TcsModulo>("GetPagedTcsModulo", parameters, true, true);
        }
        
        /// <summary>
        /// Paged TcsModuloDoGrupo query sent as a POST with a search string, skip and take.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetPagedTcsModuloDoGrupoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsModuloDoGrupoQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupo>("GetPagedTcsModuloDoGrupo", parameters, true, true);
        }
        
        /// <summary>
        /// Paged TcsModuloMenu query sent as a POST; its results merge into the TcsModuloMenu set.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetPagedTcsModuloMenuQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsModuloMenuQuery", parameters);
            return this.CreateQuery<TcsModuloMenu>("GetPagedTcsModuloMenu", parameters, true, true);
        }
        
        /// <summary>
        /// Paged TcsTransacaoMenu query sent as a POST; the four GetPaged queries differ only in
        /// entity type and operation name.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetPagedTcsTransacaoMenuQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsTransacaoMenuQuery", parameters);
            return this.CreateQuery<TcsTransacaoMenu>("GetPagedTcsTransacaoMenu", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsModulo query for GetTcsModulo, sent with side effects; results merge
        /// into TcsModulos, and because the query is composable a filter such as Where on a key
        /// property travels to the server.
        /// </summary>
        public EntityQuery<TcsModulo> GetTcsModuloQuery()
        {
            this.ValidateMethod("GetTcsModuloQuery", null);
            return this.CreateQuery<TcsModulo>("GetTcsModulo", null, true, true);
        }
        
        /// <summary>
        /// TcsModulo query narrowed by a serialized search string passed unchanged to
        /// GetTcsModuloByEntitySearch.
        /// </summary>
        public EntityQuery<TcsModulo> GetTcsModuloByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModulo>("GetTcsModuloByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// TcsModulo query keyed by a Guid instead of a search string. The parameter name
        /// entitySearchId is also used by AddEntitySearchId and RemoveEntitySearchId below.
        /// </summary>
        public EntityQuery<TcsModulo> GetTcsModuloByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The Guid is boxed into the dictionary; the key must equal the parameter name in
            // BeginGetTcsModuloByEntitySearchId for the value to bind.
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsModulo>("GetTcsModuloByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsModulo query for the NoAssociations-named operation, built with the same
        /// flags as its sibling.
        /// </summary>
        public EntityQuery<TcsModulo> GetTcsModuloByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModulo>("GetTcsModuloByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsModulo query with a serialized search for GetTcsModuloByEntitySearchNoAssociations,
        /// sent as a POST.
        /// </summary>
        public EntityQuery<TcsModulo> GetTcsModuloByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModulo>("GetTcsModuloByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsModulo query taking a user Guid and an int group id, forwarded to
        /// GetTcsModuloByUserAccess; no value is checked here beyond ValidateMethod.
        /// </summary>
        public EntityQuery<TcsModulo> GetTcsModuloByUserAccessQuery(System.Guid uidUsuario, int idModuloGrupo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Keys uidUsuario and idModuloGrupo match the contract's parameter names; binding is
            // by these names, so reordering the Add calls changes nothing, but renaming a key
            // breaks the call.
            parameters.Add("uidUsuario", uidUsuario);
            parameters.Add("idModuloGrupo", idModuloGrupo);
            this.ValidateMethod("GetTcsModuloByUserAccessQuery", parameters);
            return this.CreateQuery<TcsModulo>("GetTcsModuloByUserAccess", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloDoGrupo query for GetTcsModuloDoGrupo, sent with side effects.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetTcsModuloDoGrupoQuery()
        {
            this.ValidateMethod("GetTcsModuloDoGrupoQuery", null);
            return this.CreateQuery<TcsModuloDoGrupo>("GetTcsModuloDoGrupo", null, true, true);
        }
        
        /// <summary>
        /// TcsModuloDoGrupo query narrowed by a serialized search string.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetTcsModuloDoGrupoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloDoGrupoByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupo>("GetTcsModuloDoGrupoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsModuloDoGrupo query for GetTcsModuloDoGrupoByEntitySearchId.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetTcsModuloDoGrupoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloDoGrupoByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupo>("GetTcsModuloDoGrupoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsModuloDoGrupo query for the NoAssociations-named operation.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetTcsModuloDoGrupoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloDoGrupoByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupo>("GetTcsModuloDoGrupoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsModuloDoGrupo query with a serialized search for
        /// GetTcsModuloDoGrupoByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetTcsModuloDoGrupoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloDoGrupoByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupo>("GetTcsModuloDoGrupoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloDoGrupo query for GetTcsModuloDoGrupoNoAssociations.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupo> GetTcsModuloDoGrupoNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsModuloDoGrupoNoAssociationsQuery", null);
            return this.CreateQuery<TcsModuloDoGrupo>("GetTcsModuloDoGrupoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloMenu query for GetTcsModuloMenu, sent as a POST.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetTcsModuloMenuQuery()
        {
            this.ValidateMethod("GetTcsModuloMenuQuery", null);
            return this.CreateQuery<TcsModuloMenu>("GetTcsModuloMenu", null, true, true);
        }
        
        /// <summary>
        /// TcsModuloMenu query narrowed by a serialized search string.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetTcsModuloMenuByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloMenuByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModuloMenu>("GetTcsModuloMenuByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsModuloMenu query for GetTcsModuloMenuByEntitySearchId.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetTcsModuloMenuByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloMenuByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsModuloMenu>("GetTcsModuloMenuByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsModuloMenu query for the NoAssociations-named operation.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetTcsModuloMenuByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloMenuByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloMenu>("GetTcsModuloMenuByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsModuloMenu query with a serialized search for
        /// GetTcsModuloMenuByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetTcsModuloMenuByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloMenuByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloMenu>("GetTcsModuloMenuByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsModuloMenu query for GetTcsModuloMenuNoAssociations.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetTcsModuloMenuNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsModuloMenuNoAssociationsQuery", null);
            return this.CreateQuery<TcsModuloMenu>("GetTcsModuloMenuNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsModulo query for GetTcsModuloNoAssociations, sent with side effects.
        /// </summary>
        public EntityQuery<TcsModulo> GetTcsModuloNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsModuloNoAssociationsQuery", null);
            return this.CreateQuery<TcsModulo>("GetTcsModuloNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacaoMenu query for GetTcsTransacaoMenu.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("GetTcsTransacaoMenuQuery", null);
            return this.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenu", null, true, true);
        }
        
        /// <summary>
        /// TcsTransacaoMenu query narrowed by a serialized search string.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsTransacaoMenu query for GetTcsTransacaoMenuByEntitySearchId.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoMenuByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed TcsTransacaoMenu query for the NoAssociations-named operation.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoMenuByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// TcsTransacaoMenu query with a serialized search for
        /// GetTcsTransacaoMenuByEntitySearchNoAssociations.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless TcsTransacaoMenu query for GetTcsTransacaoMenuNoAssociations.
        /// </summary>
        public EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsTransacaoMenuNoAssociationsQuery", null);
            return this.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// TcsModuloMenu query keyed by a single Guid, forwarded to GetUserTcsModuloMenu; results
        /// merge into the TcsModuloMenu set with everything else of that type.
        /// </summary>
        public EntityQuery<TcsModuloMenu> GetUserTcsModuloMenuQuery(System.Guid UidModulo)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is written UidModulo with a capital U because the contract parameter in
            // BeginGetUserTcsModuloMenu is named that way; the name match is case-sensitive.
            parameters.Add("UidModulo", UidModulo);
            this.ValidateMethod("GetUserTcsModuloMenuQuery", parameters);
            return this.CreateQuery<TcsModuloMenu>("GetUserTcsModuloMenu", parameters, true, true);
        }
        
        /// <summary>
        /// Callback overload of AddEntitySearchId. The callback runs once the operation completes,
        /// whether it succeeded or failed, and userState is exposed on the operation's UserState so
        /// the callback can tell calls apart.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Invoked with return type void, so the operation carries no useful Value;
            // hasSideEffects true matches BeginAddEntitySearchId, which has no WebGet attribute.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback: the caller watches the returned operation's Completed event
        /// or IsComplete instead.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Passes null for both callback and state; otherwise identical to the overload above,
            // including the ValidateMethod call on the shared method name.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Fetches a string from GetJsonMetaData for the given entity name; nothing is merged into
        /// an entity set because the result is a plain string, not entities.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // Uses the generic InvokeOperation<string>, so the callback receives an already typed
            // operation whose Value is a string; hasSideEffects false matches the WebGet mark on
            // BeginGetJsonMetaData, the only invoke operation carrying it.
            return base.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJsonMetaData operation asynchronously.
        /// </summary>
        /// <param name="entityName">The value for the entityName parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the operation. When the operation completes, the Value property will hold the result.</returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            // The same name string is validated by both overloads, so the two must stay consistent
            // with each other and with the contract.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // Calls the non-generic InvokeOperation with typeof(string) and casts the result; the
            // cast relies on the base returning an InvokeOperation<string> for that return type
            // and would throw InvalidCastException otherwise.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Like GetJsonMetaData but sent with side effects, matching BeginGetMetaData, which has no
        /// WebGet attribute.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // Generic form again, so the callback's operation exposes a typed string Value without
            // any cast.
            return base.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMetaData operation asynchronously.
        /// </summary>
        /// <param name="entityName">The value for the entityName parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the operation. When the operation completes, the Value property will hold the result.</returns>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            // Overload without callback for GetMetaData; the caller reads Value from the returned
            // operation after it completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // Same cast as in GetJsonMetaData, here with hasSideEffects true; the string result is
            // reached through the returned operation's Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Returns a count for a serialized search, the same kind of string the TcsModulo search
        /// and paged queries take. With a count of 45 and pages of 20, a caller would page at skip
        /// 0, 20 and 40, the last page holding 5 rows.
        /// </summary>
        public InvokeOperation<int> GetTcsModuloCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloCounting", parameters);
            // Generic InvokeOperation<int>, so Value is a typed int once the call completes; until
            // then Value holds the default 0, which should not be read as a real count.
            return base.InvokeOperation<int>("GetTcsModuloCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTcsModuloCounting operation asynchronously.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the operation. When the operation completes, the Value property will hold the result.</returns>
        public InvokeOperation<int> GetTcsModuloCounting(string serializedEntitySearch)
        {
            // Overload without callback; it validates and sends exactly the same parameters as the
            // one above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloCounting", parameters);
            // Casts the non-generic result to InvokeOperation<int>, relying on the base creating
            // that typed instance for typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsModuloCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Count for TcsModuloDoGrupo under a serialized search, returned as an int in the
        /// operation's Value.
        /// </summary>
        public InvokeOperation<int> GetTcsModuloDoGrupoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloDoGrupoCounting", parameters);
            return base.InvokeOperation<int>("GetTcsModuloDoGrupoCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTcsModuloDoGrupoCounting operation asynchronously.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the operation. When the operation completes, the Value property will hold the result.</returns>
        public InvokeOperation<int> GetTcsModuloDoGrupoCounting(string serializedEntitySearch)
        {
            // Overload without callback for the TcsModuloDoGrupo count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloDoGrupoCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsModuloDoGrupoCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Count for TcsModuloMenu under a serialized search, sent with side effects like the other
        /// counting operations.
        /// </summary>
        public InvokeOperation<int> GetTcsModuloMenuCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloMenuCounting", parameters);
            return base.InvokeOperation<int>("GetTcsModuloMenuCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTcsModuloMenuCounting operation asynchronously.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the operation. When the operation completes, the Value property will hold the result.</returns>
        public InvokeOperation<int> GetTcsModuloMenuCounting(string serializedEntitySearch)
        {
            // Overload without callback for the TcsModuloMenu count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloMenuCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsModuloMenuCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Count for TcsTransacaoMenu under a serialized search; the four counting methods differ
        /// only in operation name.
        /// </summary>
        public InvokeOperation<int> GetTcsTransacaoMenuCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuCounting", parameters);
            return base.InvokeOperation<int>("GetTcsTransacaoMenuCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTcsTransacaoMenuCounting operation asynchronously.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the operation. When the operation completes, the Value property will hold the result.</returns>
        public InvokeOperation<int> GetTcsTransacaoMenuCounting(string serializedEntitySearch)
        {
            // Overload without callback for the TcsTransacaoMenu count.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsTransacaoMenuCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Callback overload of RemoveEntitySearchId, taking only the Guid; it uses the same
        /// parameter name entitySearchId as AddEntitySearchId.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Sent with side effects and return type void, matching EndRemoveEntitySearchId, which
            // returns nothing.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without callback; completion is observed through the returned operation.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Passes null callback and state; otherwise the same request as the overload above.
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> to hold <see cref="Entity"/> instances that are retrieved via this
        /// <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to get its container; returning a new instance
            // gives each context its own sets, so two TcsModuloDomainContext objects never share
            // loaded entities or pending changes.
            return new TcsModuloDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the <see cref="EntityContainer"/> that holds the <see cref="Entity"/> instances that were retrieved via the
        /// <see cref="TcsModuloDomainContext"/>.  It contains one <see cref="EntitySet"/> for each entity type exposed by the domain service.
        /// </summary>
        internal sealed class TcsModuloDomainContextEntityContainer : EntityContainer {
    
            /// <summary>
            /// Creates one set per entity type the service returns; the properties above and the
            /// merge step of Load both need a set for each type, so a query whose type had no set
            /// here would fail when its results arrive.
            /// </summary>
            public TcsModuloDomainContextEntityContainer()  {
                // EntitySetOperations.None makes the four lookup sets load-only, so the change
                // tracker never produces entries for them when changes are submitted.
                this.CreateEntitySet<LookUpModuloMenuSuperior>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsModuloGrupo>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsTransacaoMenu>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsUsuario>(EntitySetOperations.None);
                // Add, Edit and Remove are allowed for TcsModulo, TcsModuloDoGrupo, TcsModuloMenu
                // and TcsTransacaoMenu, so these four sets are the only ones whose changes reach
                // BeginSubmitChanges.
                this.CreateEntitySet<TcsModulo>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<TcsModuloDoGrupo>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<TcsModuloMenu>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<TcsTransacaoMenu>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
        
        /// <summary>
        /// Declares each wire operation as a Begin/End pair in the asynchronous pattern. The domain
        /// client calls the pair whose name matches the operation string given to CreateQuery or
        /// InvokeOperation, so a name here and its string in the context must stay identical.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ITcsModuloDomainServiceContract
        {
            /// <summary>
            /// With AsyncPattern true, WCF treats BeginAddEntitySearchId and EndAddEntitySearchId
            /// as one operation; the Action and ReplyAction strings identify the request and reply
            /// messages, and the fault contract lets a server error come back as a
            /// DomainServiceFault reported through the returned operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloDomainService/AddEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, in step with the typeof(void) return type the context passes for
            /// AddEntitySearchId.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// First of the WebGet-marked operations: WebGet allows it to be called with an HTTP
            /// GET, matching hasSideEffects false in ClearJsonTcsModuloQuery; it takes no arguments
            /// beyond the callback and state.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsModulo", ReplyAction="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsModuloResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsModuloDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;TcsModulo&gt; carries the root entities, any included related
            /// entities and a total count; the client merges the entities into the TcsModulos set.
            /// </summary>
            QueryResult<TcsModulo> EndClearJsonTcsModulo(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet operation with no arguments for TcsModuloDoGrupo, paired with
            /// ClearJsonTcsModuloDoGrupoQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsModuloDoGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsModuloDoGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsModuloDoGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsModuloDoGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndClearJsonTcsModuloDoGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsModuloMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsModuloMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsModuloMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsModuloMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndClearJsonTcsModuloMenu(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet operation with no arguments for TcsTransacaoMenu, paired with
            /// ClearJsonTcsTransacaoMenuQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/ClearJsonTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndClearJsonTcsTransacaoMenu(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet here, consistent with hasSideEffects true in ClearTcsModuloQuery, so this
            /// operation is reached by POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/ClearTcsModulo", ReplyAction="http://tempuri.org/TcsModuloDomainService/ClearTcsModuloResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/ClearTcsModuloDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsModulo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the same QueryResult&lt;TcsModulo&gt; shape as the Json-named operation;
            /// only the HTTP method differs on the client side.
            /// </summary>
            QueryResult<TcsModulo> EndClearTcsModulo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/ClearTcsModuloDoGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/ClearTcsModuloDoGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/ClearTcsModuloDoGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsModuloDoGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndClearTcsModuloDoGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/ClearTcsModuloMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/ClearTcsModuloMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/ClearTcsModuloMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsModuloMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndClearTcsModuloMenu(System.IAsyncResult result);
            
            /// <summary>
            /// POST operation for TcsTransacaoMenu with no arguments, paired with
            /// ClearTcsTransacaoMenuQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/ClearTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/ClearTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/ClearTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndClearTcsTransacaoMenu(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lookup operation returning LookUpModuloMenuSuperior rows; its results feed
            /// the load-only set.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpModuloMenuSuperior", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpModuloMenuSuperiorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpModuloMenuSuperiorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJsonLookUpModuloMenuSuperior(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpModuloMenuSuperior> EndGetAllJsonLookUpModuloMenuSuperior(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpTcsModuloGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpTcsModuloGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsModuloGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsModuloGrupo> EndGetAllJsonLookUpTcsModuloGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsTransacaoMenu> EndGetAllJsonLookUpTcsTransacaoMenu(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lookup operation for LookUpTcsUsuario with no arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpTcsUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetAllJsonLookUpTcsUsuarioDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsUsuario> EndGetAllJsonLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// POST lookup operation for LookUpModuloMenuSuperior; the absence of WebGet matches
            /// the true flag in GetAllLookUpModuloMenuSuperiorQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetAllLookUpModuloMenuSuperior", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetAllLookUpModuloMenuSuperiorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetAllLookUpModuloMenuSuperiorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpModuloMenuSuperior(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpModuloMenuSuperior> EndGetAllLookUpModuloMenuSuperior(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetAllLookUpTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetAllLookUpTcsModuloGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetAllLookUpTcsModuloGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsModuloGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsModuloGrupo> EndGetAllLookUpTcsModuloGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetAllLookUpTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetAllLookUpTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetAllLookUpTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsTransacaoMenu> EndGetAllLookUpTcsTransacaoMenu(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetAllLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetAllLookUpTcsUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetAllLookUpTcsUsuarioDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsUsuario> EndGetAllLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet operation taking propertyName and serializedPropertyValue; these names are
            /// what the dictionary keys in GetJsonLookUpModuloMenuSuperiorQuery must match.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpModuloMenuSuperior", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpModuloMenuSuperiorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpModuloMenuSuperiorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpModuloMenuSuperior(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpModuloMenuSuperior> EndGetJsonLookUpModuloMenuSuperior(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpTcsModuloGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpTcsModuloGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTcsModuloGrupo(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsModuloGrupo> EndGetJsonLookUpTcsModuloGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTcsTransacaoMenu(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsTransacaoMenu> EndGetJsonLookUpTcsTransacaoMenu(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lookup for LookUpTcsUsuario by property name and value.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpTcsUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonLookUpTcsUsuarioDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsUsuario> EndGetJsonLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// GetJsonMetaData is the only invoke operation marked WebGet, matching the false flag
            /// passed in both GetJsonMetaData overloads.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain string rather than a QueryResult, so its value surfaces only in
            /// InvokeOperation&lt;string&gt;.Value.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet paged operation: serializedEntitySearch, skip and take come before the
            /// callback and state, and the int parameters receive the boxed ints from the context.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsModulo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsModuloResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsModuloDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsModulo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Paged results arrive as a normal QueryResult&lt;TcsModulo&gt; and merge into
            /// TcsModulos like any other TcsModulo query.
            /// </summary>
            QueryResult<TcsModulo> EndGetJsonPagedTcsModulo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsModuloDoGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsModuloDoGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsModuloDoGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsModuloDoGrupo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetJsonPagedTcsModuloDoGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsModuloMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsModuloMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsModuloMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsModuloMenu(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetJsonPagedTcsModuloMenu(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonPagedTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsTransacaoMenu(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetJsonPagedTcsTransacaoMenu(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet TcsModulo operation with no arguments, paired with GetJsonTcsModuloQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModulo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModulo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetJsonTcsModulo(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet TcsModulo operation taking one serialized search string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetJsonTcsModuloByEntitySearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetJsonTcsModuloByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet TcsModuloDoGrupo operation with no arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloDoGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetJsonTcsModuloDoGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloDoGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetJsonTcsModuloDoGrupoByEntitySearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloDoGrupoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetJsonTcsModuloDoGrupoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloDoGrupoNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloDoGrupoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetJsonTcsModuloDoGrupoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet TcsModuloMenu operation with no arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetJsonTcsModuloMenu(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloMenuByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetJsonTcsModuloMenuByEntitySearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloMenuByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetJsonTcsModuloMenuByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloMenuNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloMenuNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetJsonTcsModuloMenuNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsModuloNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetJsonTcsModuloNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet TcsTransacaoMenu operation with no arguments.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetJsonTcsTransacaoMenu(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetJsonTcsTransacaoMenuByEntitySearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetJsonTcsTransacaoMenuByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Last of the WebGet-marked query operations; each one of them is paired with a
            /// context query built with hasSideEffects false.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetJsonTcsTransacaoMenuNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetJsonTcsTransacaoMenuNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// POST lookup operation taking three strings; the third, serializedEntitySearch, is
            /// absent from the WebGet lookup operations.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetLookUpModuloMenuSuperior", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetLookUpModuloMenuSuperiorResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetLookUpModuloMenuSuperiorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpModuloMenuSuperior(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpModuloMenuSuperior> EndGetLookUpModuloMenuSuperior(System.IAsyncResult result);
            
            /// <summary>
            /// POST lookup operation for LookUpModuloMenuSuperior taking only a serialized search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetLookUpModuloMenuSuperiorByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetLookUpModuloMenuSuperiorByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetLookUpModuloMenuSuperiorByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpModuloMenuSuperiorByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpModuloMenuSuperior> EndGetLookUpModuloMenuSuperiorByEntitySearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsModuloGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsModuloGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsModuloGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsModuloGrupo> EndGetLookUpTcsModuloGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsModuloGrupoByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsModuloGrupoByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsModuloGrupoByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsModuloGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsModuloGrupo> EndGetLookUpTcsModuloGrupoByEntitySearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsTransacaoMenu(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsTransacaoMenu> EndGetLookUpTcsTransacaoMenu(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsTransacaoMenuByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsTransacaoMenuByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsTransacaoMenuByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsTransacaoMenuByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsTransacaoMenu> EndGetLookUpTcsTransacaoMenuByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// POST lookup operation for LookUpTcsUsuario with property name, value and search.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsUsuarioResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsUsuarioDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsUsuario> EndGetLookUpTcsUsuario(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsUsuarioByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsUsuarioByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetLookUpTcsUsuarioByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsUsuario> EndGetLookUpTcsUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// POST counterpart of GetJsonMetaData, taking the same entityName argument.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetMetaDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string, read by the caller from InvokeOperation&lt;string&gt;.Value.
            /// </summary>
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// POST paged operation for TcsModulo with the same three arguments as the WebGet
            /// variant.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetPagedTcsModulo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetPagedTcsModuloResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetPagedTcsModuloDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsModulo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetPagedTcsModulo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetPagedTcsModuloDoGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetPagedTcsModuloDoGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetPagedTcsModuloDoGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsModuloDoGrupo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetPagedTcsModuloDoGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetPagedTcsModuloMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetPagedTcsModuloMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetPagedTcsModuloMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsModuloMenu(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetPagedTcsModuloMenu(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetPagedTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetPagedTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetPagedTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsTransacaoMenu(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetPagedTcsTransacaoMenu(System.IAsyncResult result);
            
            /// <summary>
            /// POST TcsModulo operation with no arguments, paired with GetTcsModuloQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModulo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModulo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetTcsModulo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetTcsModuloByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a Guid rather than a string; the context boxes the Guid into the dictionary
            /// under the key entitySearchId to reach this parameter.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetTcsModuloByEntitySearchId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetTcsModuloByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetTcsModuloByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a Guid and an int named uidUsuario and idModuloGrupo, the exact keys used in
            /// GetTcsModuloByUserAccessQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByUserAccess", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByUserAccessResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloByUserAccessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloByUserAccess(System.Guid uidUsuario, int idModuloGrupo, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetTcsModuloByUserAccess(System.IAsyncResult result);
            
            /// <summary>
            /// Counting operation: same serializedEntitySearch argument as the TcsModulo search
            /// queries, but returning a scalar.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloCounting", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a bare int, which the domain client places in the Value of the
            /// InvokeOperation&lt;int&gt; returned by GetTcsModuloCounting.
            /// </summary>
            int EndGetTcsModuloCounting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupo", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetTcsModuloDoGrupo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetTcsModuloDoGrupoByEntitySearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetTcsModuloDoGrupoByEntitySearchId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetTcsModuloDoGrupoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetTcsModuloDoGrupoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counting operation for TcsModuloDoGrupo; its End method returns a bare int as well.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoCounting", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsModuloDoGrupoCounting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloDoGrupoNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupo> EndGetTcsModuloDoGrupoNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetTcsModuloMenu(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetTcsModuloMenuByEntitySearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetTcsModuloMenuByEntitySearchId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetTcsModuloMenuByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetTcsModuloMenuByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counting operation for TcsModuloMenu, paired with GetTcsModuloMenuCounting.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuCounting", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsModuloMenuCounting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloMenuNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetTcsModuloMenuNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsModuloNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsModuloNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModulo> EndGetTcsModuloNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenu(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuByEntitySearch(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuByEntitySearchId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchIdNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Counting operation for TcsTransacaoMenu, the last of the four.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuCounting", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuCountingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsTransacaoMenuCounting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuNoAssociations", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuNoAssociationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetTcsTransacaoMenuNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter is named UidModulo with a capital U, which is why the context adds its
            /// dictionary value under that exact key.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/GetUserTcsModuloMenu", ReplyAction="http://tempuri.org/TcsModuloDomainService/GetUserTcsModuloMenuResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/GetUserTcsModuloMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserTcsModuloMenu(System.Guid UidModulo, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloMenu> EndGetUserTcsModuloMenu(System.IAsyncResult result);
            
            /// <summary>
            /// POST operation taking only the Guid; paired with both RemoveEntitySearchId overloads
            /// in the context.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloDomainService/RemoveEntitySearchIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/RemoveEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, matching the typeof(void) return type the context passes.
            /// </summary>
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// No context method wraps this pair; the base DomainContext.SubmitChanges gathers
            /// pending adds, edits and removes from the four editable sets and the domain client
            /// sends them here as ChangeSetEntry items.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsModuloDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsModuloDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the change set entries after the server has processed them; the base context
            /// uses them to apply server-side values and errors back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
