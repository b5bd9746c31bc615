/*
 * Client-side entry point to a WCF RIA Services domain service. Each method turns its arguments
 * into an EntityQuery or InvokeOperation that the DomainContext base class sends through a
 * WebDomainClient built on the nested service contract. Query methods validate their arguments
 * with ValidateMethod, pack them into a dictionary keyed by name and pass the server operation
 * name to CreateQuery; nothing is sent until the caller hands the query to Load. Every operation
 * whose name contains Json is sent as an HTTP GET and is marked WebGet in the contract; the others
 * go as POST. Loaded entities live in the sets the nested container creates, and the base
 * SubmitChanges sends edits from the two editable sets.
 */
namespace Beltaro.TCS0101.BO.TcsModuloGrupo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Records the name of the domain service this context pairs with. The service address used by
    /// the constructors below is built from its own string, separately from this identifier.
    /// </summary>
    [global::System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsModuloGrupoDomainService")]
    public sealed class TcsModuloGrupoDomainContext : DomainContext
    {
        /// <summary>
        /// Default constructor. It points a WebDomainClient at a relative .svc path and chains to
        /// the DomainClient constructor. The path is the namespace plus the class name
        /// TcsModuloGrupoDomainService with each dot replaced by a hyphen:
        /// Beltaro.TCS0101.BO.TcsModuloGrupo.TcsModuloGrupoDomainService becomes
        /// Beltaro-TCS0101-BO-TcsModuloGrupo-TcsModuloGrupoDomainService.svc. Because the path is
        /// relative, it is resolved against the location the client application was loaded from.
        /// Renaming the server service or its namespace therefore means editing this string by
        /// hand.
        /// </summary>
        public TcsModuloGrupoDomainContext() : 
                this(new WebDomainClient<TcsModuloGrupoDomainContext.ITcsModuloGrupoDomainServiceContract>(new Uri("Beltaro-TCS0101-BO-TcsModuloGrupo-TcsModuloGrupoDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Lets the caller supply the service address, absolute or relative, while keeping the same
        /// contract type. This is the way to reach a service hosted under a path other than the one
        /// the default constructor assumes.
        /// </summary>
        public TcsModuloGrupoDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<TcsModuloGrupoDomainContext.ITcsModuloGrupoDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Every constructor ends here. Taking any DomainClient lets a caller pass a client other
        /// than the web one, for example a stub that never touches the network. The base class
        /// keeps this client and routes all queries, invokes and submits through it.
        /// </summary>
        public TcsModuloGrupoDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Client cache of TcsModuloGrupo entities, taken from the container that
        /// CreateEntityContainer builds. Entities arrive here when a TcsModuloGrupo query is
        /// loaded, and the adds, edits and removals made on this set are what SubmitChanges sends.
        /// Reading the property fetches nothing from the server, and each read returns the same set
        /// object.
        /// </summary>
        public EntitySet<TcsModuloGrupo> TcsModuloGrupos
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TcsModuloGrupo>();
            }
        }

        /// <summary>
        /// Cache of LookUpTcsModuloDoGrupoDetalhe rows, filled by the lookup queries below. The
        /// container creates this set with no allowed operations, so calling Add or Remove on it
        /// throws instead of queuing a change.
        /// </summary>
        public EntitySet<LookUpTcsModuloDoGrupoDetalhe> LookUpTcsModuloDoGrupoDetalhes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpTcsModuloDoGrupoDetalhe>();
            }
        }
        
        /// <summary>
        /// Builds a query for the server operation ClearJsonTcsModuloDoGrupoDetalhe but does not
        /// run it. Loaded rows land in the container's TcsModuloDoGrupoDetalhe set, which is
        /// reached through EntityContainer.GetEntitySet.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> ClearJsonTcsModuloDoGrupoDetalheQuery()
        {
            // ValidateMethod finds the method by the name given here and checks the arguments
            // against any validation attributes declared on it. It throws before any request is
            // built if a check fails. The name carries the Query suffix because it names this
            // client method, while CreateQuery below takes the server operation name without the
            // suffix.
            this.ValidateMethod("ClearJsonTcsModuloDoGrupoDetalheQuery", null);
            // The arguments are the operation name, no parameters, hasSideEffects false and
            // isComposable true. With false the request goes out as an HTTP GET, in step with the
            // WebGet mark on the matching Begin method in the contract. Composable means the
            // caller may append Where, OrderBy, Skip or Take to the returned query, and those
            // operators are sent along to be applied on the server.
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("ClearJsonTcsModuloDoGrupoDetalhe", null, false, true);
        }
        
        /// <summary>
        /// Same shape as the detail query above, but loading TcsModuloGrupo, so its results merge
        /// into TcsModuloGrupos. It also goes out as a GET, matching the contract's WebGet mark.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> ClearJsonTcsModuloGrupoQuery()
        {
            this.ValidateMethod("ClearJsonTcsModuloGrupoQuery", null);
            return this.CreateQuery<TcsModuloGrupo>("ClearJsonTcsModuloGrupo", null, false, true);
        }
        
        /// <summary>
        /// Differs from the Json variant only in passing hasSideEffects true, which makes the
        /// request an HTTP POST. The contract's BeginClearTcsModuloDoGrupoDetalhe has no WebGet
        /// mark. The flag and that mark go together, so a change to one needs the same change to
        /// the other.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> ClearTcsModuloDoGrupoDetalheQuery()
        {
            this.ValidateMethod("ClearTcsModuloDoGrupoDetalheQuery", null);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("ClearTcsModuloDoGrupoDetalhe", null, true, true);
        }
        
        /// <summary>
        /// POST counterpart of ClearJsonTcsModuloGrupoQuery; it loads TcsModuloGrupo results.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> ClearTcsModuloGrupoQuery()
        {
            this.ValidateMethod("ClearTcsModuloGrupoQuery", null);
            return this.CreateQuery<TcsModuloGrupo>("ClearTcsModuloGrupo", null, true, true);
        }
        
        /// <summary>
        /// Parameterless GET query for LookUpTcsModuloDoGrupoDetalhe. Its results go into the
        /// read-only lookup set, where the client can read them but not change them.
        /// </summary>
        public EntityQuery<LookUpTcsModuloDoGrupoDetalhe> GetAllJsonLookUpTcsModuloDoGrupoDetalheQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsModuloDoGrupoDetalheQuery", null);
            return this.CreateQuery<LookUpTcsModuloDoGrupoDetalhe>("GetAllJsonLookUpTcsModuloDoGrupoDetalhe", null, false, true);
        }
        
        /// <summary>
        /// POST twin of the call above; hasSideEffects true is the only difference.
        /// </summary>
        public EntityQuery<LookUpTcsModuloDoGrupoDetalhe> GetAllLookUpTcsModuloDoGrupoDetalheQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsModuloDoGrupoDetalheQuery", null);
            return this.CreateQuery<LookUpTcsModuloDoGrupoDetalhe>("GetAllLookUpTcsModuloDoGrupoDetalhe", null, true, true);
        }
        
        /// <summary>
        /// Lookup by a single property. Both propertyName and serializedPropertyValue travel as
        /// text, so the caller must serialize the value in whatever form the server operation
        /// parses.
        /// </summary>
        public EntityQuery<LookUpTcsModuloDoGrupoDetalhe> GetJsonLookUpTcsModuloDoGrupoDetalheQuery(string propertyName, string serializedPropertyValue)
        {
            // These keys must be spelled exactly as the parameters of
            // BeginGetJsonLookUpTcsModuloDoGrupoDetalhe in the contract, because the web client
            // matches dictionary entries to contract parameters by name. A null argument is still
            // added as an entry under its key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsModuloDoGrupoDetalheQuery", parameters);
            // Unlike GetLookUpTcsModuloDoGrupoDetalheQuery, this GET form sends no
            // serializedEntitySearch, so the property name and value are the only inputs.
            return this.CreateQuery<LookUpTcsModuloDoGrupoDetalhe>("GetJsonLookUpTcsModuloDoGrupoDetalhe", parameters, false, true);
        }
        
        /// <summary>
        /// Paged GET query: the server operation receives the serialized search plus skip and take.
        /// For the third page of 20 rows, a caller passes skip = 40 and take = 20, because (3 - 1)
        /// * 20 = 40. Both are plain ints with no range checks here, so a negative or oversized
        /// value reaches the server unchanged.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetJsonPagedTcsModuloDoGrupoDetalheQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsModuloDoGrupoDetalheQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetJsonPagedTcsModuloDoGrupoDetalhe", parameters, false, true);
        }
        
        /// <summary>
        /// TcsModuloGrupo version of the paged GET query, with the same parameter rules. Because
        /// the query is also composable, any Skip or Take the caller appends applies on top of the
        /// rows the server operation has already paged, not in place of them.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetJsonPagedTcsModuloGrupoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsModuloGrupoQuery", parameters);
            return this.CreateQuery<TcsModuloGrupo>("GetJsonPagedTcsModuloGrupo", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless GET query for TcsModuloDoGrupoDetalhe. GetTcsModuloDoGrupoDetalheQuery
        /// names the non-Json operation and sends its request as POST.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetJsonTcsModuloDoGrupoDetalheQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloDoGrupoDetalheQuery", null);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetJsonTcsModuloDoGrupoDetalhe", null, false, true);
        }
        
        /// <summary>
        /// GET query filtered by a serialized search string. The string is passed through
        /// unchanged, so its format is whatever the server operation parses.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetJsonTcsModuloDoGrupoDetalheByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloDoGrupoDetalheByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetJsonTcsModuloDoGrupoDetalheByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Same request as the query above, aimed at the NoAssociations server operation. On the
        /// client the two are handled identically; only the operation name differs.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetJsonTcsModuloDoGrupoDetalheByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloDoGrupoDetalheByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetJsonTcsModuloDoGrupoDetalheByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless GET query on the NoAssociations detail operation.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetJsonTcsModuloDoGrupoDetalheNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloDoGrupoDetalheNoAssociationsQuery", null);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetJsonTcsModuloDoGrupoDetalheNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Parameterless GET query for TcsModuloGrupo; its results merge into TcsModuloGrupos.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetJsonTcsModuloGrupoQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloGrupoQuery", null);
            return this.CreateQuery<TcsModuloGrupo>("GetJsonTcsModuloGrupo", null, false, true);
        }
        
        /// <summary>
        /// GET search query for TcsModuloGrupo, mirroring the detail version above.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetJsonTcsModuloGrupoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloGrupoByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModuloGrupo>("GetJsonTcsModuloGrupoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// GET search query on the TcsModuloGrupo NoAssociations operation.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetJsonTcsModuloGrupoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloGrupoByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloGrupo>("GetJsonTcsModuloGrupoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Parameterless GET query on the TcsModuloGrupo NoAssociations operation.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetJsonTcsModuloGrupoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloGrupoNoAssociationsQuery", null);
            return this.CreateQuery<TcsModuloGrupo>("GetJsonTcsModuloGrupoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// POST lookup query taking three strings. Compared with the Json lookup, it adds
        /// serializedEntitySearch. The three dictionary keys must line up by name with the
        /// parameters of BeginGetLookUpTcsModuloDoGrupoDetalhe.
        /// </summary>
        public EntityQuery<LookUpTcsModuloDoGrupoDetalhe> GetLookUpTcsModuloDoGrupoDetalheQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsModuloDoGrupoDetalheQuery", parameters);
            return this.CreateQuery<LookUpTcsModuloDoGrupoDetalhe>("GetLookUpTcsModuloDoGrupoDetalhe", parameters, true, true);
        }
        
        /// <summary>
        /// POST lookup query driven only by the serialized search; its results fill the read-only
        /// lookup set.
        /// </summary>
        public EntityQuery<LookUpTcsModuloDoGrupoDetalhe> GetLookUpTcsModuloDoGrupoDetalheByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsModuloDoGrupoDetalheByEntitySearchQuery", parameters);
            return this.CreateQuery<LookUpTcsModuloDoGrupoDetalhe>("GetLookUpTcsModuloDoGrupoDetalheByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// POST paged query for TcsModuloDoGrupoDetalhe. The skip and take rules are the same as in
        /// the Json paged form; only hasSideEffects differs.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetPagedTcsModuloDoGrupoDetalheQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsModuloDoGrupoDetalheQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetPagedTcsModuloDoGrupoDetalhe", parameters, true, true);
        }
        
        /// <summary>
        /// POST paged query for TcsModuloGrupo. GetTcsModuloGrupoCounting takes the same
        /// serializedEntitySearch, so one search string can drive both a count and a paged load.
        /// For example, a count of 95 with take 20 gives five pages, and the last page, at skip =
        /// 80, holds 15 rows.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetPagedTcsModuloGrupoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsModuloGrupoQuery", parameters);
            return this.CreateQuery<TcsModuloGrupo>("GetPagedTcsModuloGrupo", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless POST query for TcsModuloDoGrupoDetalhe.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheQuery()
        {
            this.ValidateMethod("GetTcsModuloDoGrupoDetalheQuery", null);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetTcsModuloDoGrupoDetalhe", null, true, true);
        }
        
        /// <summary>
        /// POST query for TcsModuloDoGrupoDetalhe filtered by serialized search text.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloDoGrupoDetalheByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetTcsModuloDoGrupoDetalheByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Searches by Guid instead of text. entitySearchId has the same type and key name as the
        /// id sent by AddEntitySearchId and RemoveEntitySearchId. A Guid cannot be null, so
        /// Guid.Empty is sent as it is.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloDoGrupoDetalheByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetTcsModuloDoGrupoDetalheByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed POST query on the NoAssociations detail operation.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloDoGrupoDetalheByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetTcsModuloDoGrupoDetalheByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// POST query on the NoAssociations detail operation, filtered by serialized search text.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloDoGrupoDetalheByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetTcsModuloDoGrupoDetalheByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless POST query on the NoAssociations detail operation.
        /// </summary>
        public EntityQuery<TcsModuloDoGrupoDetalhe> GetTcsModuloDoGrupoDetalheNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsModuloDoGrupoDetalheNoAssociationsQuery", null);
            return this.CreateQuery<TcsModuloDoGrupoDetalhe>("GetTcsModuloDoGrupoDetalheNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Parameterless POST query for TcsModuloGrupo; its results merge into TcsModuloGrupos.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetTcsModuloGrupoQuery()
        {
            this.ValidateMethod("GetTcsModuloGrupoQuery", null);
            return this.CreateQuery<TcsModuloGrupo>("GetTcsModuloGrupo", null, true, true);
        }
        
        /// <summary>
        /// POST query for TcsModuloGrupo filtered by serialized search text.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetTcsModuloGrupoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloGrupoByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsModuloGrupo>("GetTcsModuloGrupoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed POST query for TcsModuloGrupo. It uses the same entitySearchId key as the Add
        /// and Remove invoke operations.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetTcsModuloGrupoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloGrupoByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsModuloGrupo>("GetTcsModuloGrupoByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Guid-keyed POST query on the TcsModuloGrupo NoAssociations operation.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetTcsModuloGrupoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloGrupoByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloGrupo>("GetTcsModuloGrupoByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// POST query on the TcsModuloGrupo NoAssociations operation, filtered by serialized search
        /// text.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetTcsModuloGrupoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloGrupoByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsModuloGrupo>("GetTcsModuloGrupoByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Parameterless POST query on the TcsModuloGrupo NoAssociations operation.
        /// </summary>
        public EntityQuery<TcsModuloGrupo> GetTcsModuloGrupoNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsModuloGrupoNoAssociationsQuery", null);
            return this.CreateQuery<TcsModuloGrupo>("GetTcsModuloGrupoNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// An invoke operation, not a query: it sends a Guid and a search definition string as a
        /// POST, and typeof(void) marks that no value comes back. The call starts at once. The
        /// callback runs when it finishes, userState is available on the returned operation, and a
        /// server failure is reported through that operation's error state.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback. The caller watches the returned operation, for example its
        /// Completed event, to learn when the call ends.
        /// </summary>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Fetches metadata text for the named entity as a GET request: hasSideEffects false,
        /// matching the WebGet mark on BeginGetJsonMetaData. This overload calls the generic
        /// InvokeOperation&lt;string&gt; directly, so no cast is needed.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetJsonMetaData.
        /// </summary>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The non-generic InvokeOperation receives typeof(string) as the return type and
            // builds its operation object from it. That is why the cast to InvokeOperation<string>
            // holds. If the type argument and the cast drift apart, the cast fails at run time.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// POST form of the metadata call. The contract's BeginGetMetaData has no WebGet mark, in
        /// step with hasSideEffects true.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free GetMetaData. The same rule applies: typeof(string) and the cast type must
        /// agree.
        /// </summary>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asks the server how many TcsModuloDoGrupoDetalhe rows match the serialized search and
        /// returns the answer as InvokeOperation&lt;int&gt;. Value can only be read once the
        /// operation has completed, so read it in the callback or after Completed fires.
        /// </summary>
        public InvokeOperation<int> GetTcsModuloDoGrupoDetalheCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloDoGrupoDetalheCounting", parameters);
            return this.InvokeOperation<int>("GetTcsModuloDoGrupoDetalheCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload. Its cast depends on typeof(int) matching
        /// InvokeOperation&lt;int&gt;.
        /// </summary>
        public InvokeOperation<int> GetTcsModuloDoGrupoDetalheCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloDoGrupoDetalheCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsModuloDoGrupoDetalheCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Count of TcsModuloGrupo rows matching the serialized search, sent as a POST. It pairs
        /// with the paged queries that take the same search text.
        /// </summary>
        public InvokeOperation<int> GetTcsModuloGrupoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloGrupoCounting", parameters);
            return this.InvokeOperation<int>("GetTcsModuloGrupoCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of the TcsModuloGrupo count.
        /// </summary>
        public InvokeOperation<int> GetTcsModuloGrupoCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloGrupoCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsModuloGrupoCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends the Guid to the server operation RemoveEntitySearchId as a POST with no return
        /// value. The callback and userState behave as in AddEntitySearchId.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of RemoveEntitySearchId.
        /// </summary>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The DomainContext base class calls this to get the container that holds every entity
        /// set. The entity-set properties above and the merging done by Load both depend on the
        /// sets this container registers.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new TcsModuloGrupoDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract the WebDomainClient uses to reach the server. Each operation is a
        /// Begin/End pair in the asynchronous pattern. Begin's parameters, matched by name, receive
        /// the values from the dictionaries built above. Every operation declares
        /// DomainServiceFault, so a server-side error comes back as that fault and is surfaced on
        /// the client operation.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITcsModuloGrupoDomainServiceContract
        {
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/AddEntitySearchIdResponse", AsyncPattern=true)]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void, in step with the typeof(void) that AddEntitySearchId passes.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);

            /// <summary>
            /// WebGet makes this operation reachable through an HTTP GET, matching the
            /// hasSideEffects false that ClearJsonTcsModuloDoGrupoDetalheQuery passes.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/ClearJsonTcsModuloDoGrupoDetalheDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/ClearJsonTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/ClearJsonTcsModuloDoGrupoDetalheResponse", AsyncPattern=true)]
            System.IAsyncResult BeginClearJsonTcsModuloDoGrupoDetalhe(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations end with QueryResult&lt;T&gt;, which carries the entities that Load
            /// merges into the matching entity set.
            /// </summary>
            QueryResult<TcsModuloDoGrupoDetalhe> EndClearJsonTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/ClearJsonTcsModuloGrupoDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/ClearJsonTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/ClearJsonTcsModuloGrupoResponse", AsyncPattern=true)]
            System.IAsyncResult BeginClearJsonTcsModuloGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndClearJsonTcsModuloGrupo(System.IAsyncResult result);

            /// <summary>
            /// There is no WebGet mark here, so this operation is called with POST, as
            /// ClearTcsModuloDoGrupoDetalheQuery expects.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/ClearTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/ClearTcsModuloDoGrupoDetalheResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/ClearTcsModuloDoGrupoDetalheDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsModuloDoGrupoDetalhe(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndClearTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/ClearTcsModuloGrupoDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/ClearTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/ClearTcsModuloGrupoResponse", AsyncPattern=true)]
            System.IAsyncResult BeginClearTcsModuloGrupo(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;TcsModuloGrupo&gt;, so these results merge into the set returned by
            /// TcsModuloGrupos.
            /// </summary>
            QueryResult<TcsModuloGrupo> EndClearTcsModuloGrupo(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetAllJsonLookUpTcsModuloDoGrupoDeta" +
                "lheDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetAllJsonLookUpTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetAllJsonLookUpTcsModuloDoGrupoDetalheRespo" +
                "nse", AsyncPattern=true)]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsModuloDoGrupoDetalhe(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are lookup rows, which go into the read-only lookup set.
            /// </summary>
            QueryResult<LookUpTcsModuloDoGrupoDetalhe> EndGetAllJsonLookUpTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetAllLookUpTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetAllLookUpTcsModuloDoGrupoDetalheRespon" +
                "se", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetAllLookUpTcsModuloDoGrupoDetalheDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsModuloDoGrupoDetalhe(System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsModuloDoGrupoDetalhe> EndGetAllLookUpTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonLookUpTcsModuloDoGrupoDetalhe" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonLookUpTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonLookUpTcsModuloDoGrupoDetalheResp" +
                "onse", AsyncPattern=true)]
            System.IAsyncResult BeginGetJsonLookUpTcsModuloDoGrupoDetalhe(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Begin takes propertyName and serializedPropertyValue, the same keys as the
            /// dictionary in GetJsonLookUpTcsModuloDoGrupoDetalheQuery.
            /// </summary>
            QueryResult<LookUpTcsModuloDoGrupoDetalhe> EndGetJsonLookUpTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonMetaDataDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonMetaDataResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Invoke operations return the bare value, here a string, instead of a QueryResult.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);

            /// <summary>
            /// The Begin parameters serializedEntitySearch, skip and take are the keys used in
            /// GetJsonPagedTcsModuloDoGrupoDetalheQuery. Renaming one side without the other breaks
            /// the name mapping.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonPagedTcsModuloDoGrupoDetalheDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonPagedTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonPagedTcsModuloDoGrupoDetalheRes" +
                "ponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetJsonPagedTcsModuloDoGrupoDetalhe(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetJsonPagedTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonPagedTcsModuloGrupoDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonPagedTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonPagedTcsModuloGrupoResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetJsonPagedTcsModuloGrupo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetJsonPagedTcsModuloGrupo(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetJsonTcsModuloDoGrupoDetalhe(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetJsonTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheByEntit" +
                "ySearchResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetJsonTcsModuloDoGrupoDetalheByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes a single serializedEntitySearch string, matching the one-entry dictionary
            /// built by the client query method.
            /// </summary>
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetJsonTcsModuloDoGrupoDetalheByEntitySearch(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheByEntit" +
                "ySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheByEntit" +
                "ySearchNoAssociationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetJsonTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheNoA" +
                "ssociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheNoA" +
                "ssociationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloDoGrupoDetalheNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsModuloDoGrupoDetalheNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetJsonTcsModuloDoGrupoDetalheNoAssociations(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetJsonTcsModuloGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetJsonTcsModuloGrupo(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoByEntitySearc" +
                "hResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetJsonTcsModuloGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetJsonTcsModuloGrupoByEntitySearch(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoByEntitySearchNoA" +
                "ssociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoByEntitySearc" +
                "hNoAssociationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoByEntitySearc" +
                "hNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonTcsModuloGrupoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetJsonTcsModuloGrupoByEntitySearchNoAssociations(System.IAsyncResult result);

            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoNoAssociati" +
                "onsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoNoAssociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetJsonTcsModuloGrupoNoAssociations" +
                "Response", AsyncPattern=true)]
            System.IAsyncResult BeginGetJsonTcsModuloGrupoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetJsonTcsModuloGrupoNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Three string parameters come before the callback, with the same names as the
            /// dictionary in GetLookUpTcsModuloDoGrupoDetalheQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetLookUpTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetLookUpTcsModuloDoGrupoDetalheResponse" +
                "", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetLookUpTcsModuloDoGrupoDetalheDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsModuloDoGrupoDetalhe(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsModuloDoGrupoDetalhe> EndGetLookUpTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetLookUpTcsModuloDoGrupoDetalheByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetLookUpTcsModuloDoGrupoDetalheByEntit" +
                "ySearch", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetLookUpTcsModuloDoGrupoDetalheByEntitySearc" +
                "hResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetLookUpTcsModuloDoGrupoDetalheByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LookUpTcsModuloDoGrupoDetalhe> EndGetLookUpTcsModuloDoGrupoDetalheByEntitySearch(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetMetaDataResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string, which the client exposes as InvokeOperation&lt;string&gt;.Value.
            /// </summary>
            string EndGetMetaData(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetPagedTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetPagedTcsModuloDoGrupoDetalheRespo" +
                "nse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetPagedTcsModuloDoGrupoDetalheDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsModuloDoGrupoDetalhe(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Paged POST operation; its skip and take parameters are the ints packed by
            /// GetPagedTcsModuloDoGrupoDetalheQuery.
            /// </summary>
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetPagedTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetPagedTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetPagedTcsModuloGrupoResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetPagedTcsModuloGrupoDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsModuloGrupo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetPagedTcsModuloGrupo(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalhe", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheResponse" +
                "", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoDetalhe(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetTcsModuloDoGrupoDetalhe(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntitySearc" +
                "hResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoDetalheByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetTcsModuloDoGrupoDetalheByEntitySearch(System.IAsyncResult result);

            /// <summary>
            /// Takes the Guid parameter entitySearchId, as sent by the ByEntitySearchId client
            /// queries.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntit" +
                "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntit" +
                "ySearchIdResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetTcsModuloDoGrupoDetalheByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetTcsModuloDoGrupoDetalheByEntitySearchId(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntit" +
                "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntit" +
                "ySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntit" +
                "ySearchIdNoAssociationsResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetTcsModuloDoGrupoDetalheByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetTcsModuloDoGrupoDetalheByEntitySearchIdNoAssociations(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntit" +
                "ySearchNoAssociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntit" +
                "ySearchNoAssociationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetTcsModuloDoGrupoDetalheByEntitySearchNoAssociations(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheCountin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheCountin" +
                "g", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheCountin" +
                "gResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetTcsModuloDoGrupoDetalheCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The count comes back as a plain int and is exposed on the client as
            /// InvokeOperation&lt;int&gt;.Value.
            /// </summary>
            int EndGetTcsModuloDoGrupoDetalheCounting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheNoAss" +
                "ociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheNoAss" +
                "ociationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloDoGrupoDetalheNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloDoGrupoDetalheNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloDoGrupoDetalhe> EndGetTcsModuloDoGrupoDetalheNoAssociations(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupo", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloGrupo(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetTcsModuloGrupo(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearch", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchRes" +
                "ponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloGrupoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetTcsModuloGrupoByEntitySearch(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchIdRes" +
                "ponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchIdDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloGrupoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Guid-keyed TcsModuloGrupo query, paired with GetTcsModuloGrupoByEntitySearchIdQuery.
            /// </summary>
            QueryResult<TcsModuloGrupo> EndGetTcsModuloGrupoByEntitySearchId(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchIdNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchIdNoA" +
                "ssociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchId" +
                "NoAssociationsResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetTcsModuloGrupoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetTcsModuloGrupoByEntitySearchIdNoAssociations(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchNoAss" +
                "ociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchNoAss" +
                "ociationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoByEntitySearchNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloGrupoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetTcsModuloGrupoByEntitySearchNoAssociations(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoCountingDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoCounting", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoCountingResponse", AsyncPattern=true)]
            System.IAsyncResult BeginGetTcsModuloGrupoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain int, paired with GetTcsModuloGrupoCounting.
            /// </summary>
            int EndGetTcsModuloGrupoCounting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoNoAssociations", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoNoAssociations" +
                "Response", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/GetTcsModuloGrupoNoAssociationsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloGrupoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TcsModuloGrupo> EndGetTcsModuloGrupoNoAssociations(System.IAsyncResult result);

            /// <summary>
            /// Counterpart of BeginAddEntitySearchId; it takes only the Guid.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/RemoveEntitySearchIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/RemoveEntitySearchIdResponse", AsyncPattern=true)]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            void EndRemoveEntitySearchId(System.IAsyncResult result);

            /// <summary>
            /// No method on this class calls this operation directly. The base DomainContext's
            /// SubmitChanges uses it to send the pending changes from the editable entity sets as
            /// ChangeSetEntry items.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TcsModuloGrupoDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsModuloGrupoDomainService/SubmitChangesResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsModuloGrupoDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The server replies with the processed entries. The base class uses them to bring
            /// server-side values and errors back onto the client entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Holds one EntitySet per entity type the context can load. The flags chosen for each set
        /// decide which client-side changes are allowed, and therefore what SubmitChanges can send.
        /// </summary>
        internal sealed class TcsModuloGrupoDomainContextEntityContainer : EntityContainer
        {
            public TcsModuloGrupoDomainContextEntityContainer()
            {
                // None makes the lookup set read-only on the client. Add and Remove are refused,
                // so lookup rows never appear in a change set.
                this.CreateEntitySet<LookUpTcsModuloDoGrupoDetalhe>(EntitySetOperations.None);
                // Detail entities may be added, edited and removed. This set also receives every
                // TcsModuloDoGrupoDetalhe returned by the detail queries, so those queries can
                // only load because this set exists.
                this.CreateEntitySet<TcsModuloDoGrupoDetalhe>(((EntitySetOperations.Add | EntitySetOperations.Edit) 
                            | EntitySetOperations.Remove));
                // TcsModuloGrupo gets the same full set of operations; this is the set the
                // TcsModuloGrupos property returns.
                this.CreateEntitySet<TcsModuloGrupo>(((EntitySetOperations.Add | EntitySetOperations.Edit) 
                            | EntitySetOperations.Remove));
            }
        }
    }
}
