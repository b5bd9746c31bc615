/*
 * Gives client code one object for the transaction domain service. Each ...Query method checks its
 * arguments with ValidateMethod, packs them into a dictionary keyed by parameter name and returns
 * a composable EntityQuery whose results merge into this context's entity sets. The invoke methods
 * instead start a service call at once and return nothing, a string or an int. The nested
 * container fixes which of nine entity types may be changed on the client and later submitted. The
 * nested contract lists the Begin/End pairs the web domain client calls, and its WebGet marks
 * match each operation flagged as free of side effects.
 */
namespace Beltaro.TCS0101.BO.TcsTransacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'TcsTransacaoDomainContext' DomainContext.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsTransacaoDomainService")]
    public sealed class TcsTransacaoDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsTransacaoDomainContext"/> class using the default relative service address.
        /// </summary>
        public TcsTransacaoDomainContext() : 
                this(new WebDomainClient<ITcsTransacaoDomainServiceContract>(new Uri("Beltaro-TCS0101-BO-TcsTransacao-TcsTransacaoDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsTransacaoDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The TcsTransacaoDomainService service URI.</param>
        public TcsTransacaoDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ITcsTransacaoDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TcsTransacaoDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public TcsTransacaoDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="TcsModuloMenuP"/> entity instances that have been loaded into this <see cref="TcsTransacaoDomainContext"/> instance.
        /// </summary>
        public EntitySet<TcsModuloMenuP> TcsModuloMenuPs
        {
            // Each read asks the base DomainContext's container for the TcsModuloMenuP set made in
            // the nested container's constructor. Every query typed to TcsModuloMenuP merges the
            // entities it loads into this one set: the plain, JSON, paged, ByEntitySearch,
            // ByEntitySearchId, NoAssociations and Clear variants alike. The set allows Add, Edit
            // and Remove, so local changes to its members are tracked until SubmitChanges sends
            // them through BeginSubmitChanges on the contract.
            get
            {
                // GetEntitySet finds the set by entity type and throws when the container never
                // created one. This getter therefore keeps working only while the
                // CreateEntitySet<TcsModuloMenuP> call in TcsTransacaoDomainContextEntityContainer
                // stays in place; the same holds for every set property below.
                return base.EntityContainer.GetEntitySet<TcsModuloMenuP>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="TcsTransacao"/> entity instances that have been loaded into this <see cref="TcsTransacaoDomainContext"/> instance.
        /// </summary>
        public EntitySet<TcsTransacao> TcsTransacaos
        {
            // Holds the TcsTransacao entities loaded by the TcsTransacao queries.
            // GetBoAccessQuery, GetTcsTransacaoByClassNameQuery and
            // GetTcsTransacaoByUserAccessQuery carry Transacao or access in their names but are
            // typed to TcsTransacaoSecurity. Their rows therefore go to TcsTransacaoSecurities and
            // are never found in this set, which matters when binding a list that is expected to
            // show access results.
            get
            {
                // The container created this set with Add, Edit and Remove. An entity added to,
                // edited in or removed from it therefore becomes part of the pending changes that
                // the base DomainContext sends as ChangeSetEntry items when the caller submits.
                return base.EntityContainer.GetEntitySet<TcsTransacao>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="TcsTransacaoMenu"/> entity instances that have been loaded into this <see cref="TcsTransacaoDomainContext"/> instance.
        /// </summary>
        public EntitySet<TcsTransacaoMenu> TcsTransacaoMenus
        {
            // Gathers TcsTransacaoMenu entities from GetTcsTransacaoMenuQuery and its JSON, paged,
            // search and NoAssociations siblings. Which related entities travel with each variant
            // is decided by the service operation behind it, not by anything in this getter.
            // Whatever arrives is merged here by entity key.
            get
            {
                // Same type-keyed lookup as the other set properties. When a later load returns an
                // entity whose key is already present, the context merges it into the existing
                // instance according to the load behaviour the caller chose, rather than adding a
                // second copy.
                return base.EntityContainer.GetEntitySet<TcsTransacaoMenu>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="LookUpTcsObjetoTransacao"/> entity instances that have been loaded into this <see cref="TcsTransacaoDomainContext"/> instance.
        /// </summary>
        public EntitySet<LookUpTcsObjetoTransacao> LookUpTcsObjetoTransacaos
        {
            // The lookup sets are created with EntitySetOperations.None, so this set is read-only.
            // Rows loaded by GetAllLookUpTcsObjetoTransacaoQuery, GetLookUpTcsObjetoTransacaoQuery
            // and their JSON and ByEntitySearch variants can be read and bound. The set refuses
            // adds, removes and edits instead of recording them for submission.
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpTcsObjetoTransacao>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="LookUpTcsTransacaoDependente"/> entity instances that have been loaded into this <see cref="TcsTransacaoDomainContext"/> instance.
        /// </summary>
        public EntitySet<LookUpTcsTransacaoDependente> LookUpTcsTransacaoDependentes
        {
            // Read-only like the other lookup sets. It is filled by the
            // LookUpTcsTransacaoDependente queries. Those are distinct from the
            // TcsTransacaoDependente queries, whose entities go to an editable set that has no
            // property on this context.
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpTcsTransacaoDependente>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="LookUpTcsTransacaoMenuChildTcsModuloMenu"/> entity instances that have been loaded into this <see cref="TcsTransacaoDomainContext"/> instance.
        /// </summary>
        public EntitySet<LookUpTcsTransacaoMenuChildTcsModuloMenu> LookUpTcsTransacaoMenuChildTcsModuloMenus
        {
            // Receives LookUpTcsTransacaoMenuChildTcsModuloMenu rows from the matching GetAll,
            // GetAllJson, GetJsonLookUp and GetLookUp queries. The set was created with
            // EntitySetOperations.None, so these rows serve for reading and binding only and never
            // enter a change set.
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpTcsTransacaoMenuChildTcsModuloMenu>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="TcsTransacaoSecurity"/> entity instances that have been loaded into this <see cref="TcsTransacaoDomainContext"/> instance.
        /// </summary>
        public EntitySet<TcsTransacaoSecurity> TcsTransacaoSecurities
        {
            // Filled only by the three access queries, all typed to TcsTransacaoSecurity:
            // GetBoAccessQuery, GetTcsTransacaoByClassNameQuery and
            // GetTcsTransacaoByUserAccessQuery. The container created this set with
            // EntitySetOperations.None. The loaded security rows therefore cannot be added,
            // changed or removed on the client and never reach SubmitChanges.
            get
            {
                return base.EntityContainer.GetEntitySet<TcsTransacaoSecurity>();
            }
        }

        /// <summary>
        /// Builds, but does not send, a query for the service operation ClearJsonTcsModuloMenuP.
        /// The request goes out only when the returned EntityQuery is passed to Load. Any entities
        /// it returns merge into TcsModuloMenuPs like those of every other TcsModuloMenuP query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> ClearJsonTcsModuloMenuPQuery()
        {
            // ValidateMethod receives this client method's own name, Query suffix included, and
            // null because there are no arguments to check. The string is used to find the method
            // to validate. Renaming the method without changing this string breaks that lookup,
            // while the server-side operation name on the next line stays separate.
            this.ValidateMethod("ClearJsonTcsModuloMenuPQuery", null);
            // The third argument, false, declares the operation free of side effects; this matches
            // the WebGet attribute on BeginClearJsonTcsModuloMenuP, so the call goes out as an
            // HTTP GET. The fourth, true, makes the query composable: a caller may append Where,
            // OrderBy, Skip or Take before loading, and those operators are sent along for the
            // service to apply to the operation's result.
            return base.CreateQuery<TcsModuloMenuP>("ClearJsonTcsModuloMenuP", null, false, true);
        }

        /// <summary>
        /// Pairs with ClearTcsTransacaoQuery further down. Both name a Clear operation returning
        /// TcsTransacao, but this one passes hasSideEffects false and is sent as a GET, while the
        /// other passes true and is sent as a POST. The choice between them changes the HTTP verb
        /// and the contract entry used, not the entity type or the set that receives results.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> ClearJsonTcsTransacaoQuery()
        {
            this.ValidateMethod("ClearJsonTcsTransacaoQuery", null);
            // The string is the service operation name without the Query suffix. The web domain
            // client looks for a contract method named Begin plus this string, here
            // BeginClearJsonTcsTransacao. The string, the contract method and the server operation
            // must stay in step.
            return base.CreateQuery<TcsTransacao>("ClearJsonTcsTransacao", null, false, true);
        }

        /// <summary>
        /// Typed to TcsTransacaoDependente, which has no set property on this context. Loaded rows
        /// still go into the container's editable TcsTransacaoDependente set, reachable through
        /// EntityContainer.GetEntitySet&lt;TcsTransacaoDependente&gt;().
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> ClearJsonTcsTransacaoDependenteQuery()
        {
            this.ValidateMethod("ClearJsonTcsTransacaoDependenteQuery", null);
            // With no arguments no dictionary is built and null is passed, as in ValidateMethod
            // above. The request then carries only the operation name and whatever query operators
            // a caller composes onto the returned query.
            return base.CreateQuery<TcsTransacaoDependente>("ClearJsonTcsTransacaoDependente", null, false, true);
        }

        /// <summary>
        /// JSON Clear variant for TcsTransacaoMenu, sent as a GET. Any entities in the reply merge
        /// into TcsTransacaoMenus when the returned query is loaded.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> ClearJsonTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("ClearJsonTcsTransacaoMenuQuery", null);
            return base.CreateQuery<TcsTransacaoMenu>("ClearJsonTcsTransacaoMenu", null, false, true);
        }

        /// <summary>
        /// Typed to TcsTransacaoMenuChild, whose editable set exists in the container but has no
        /// property here. Read its contents through
        /// EntityContainer.GetEntitySet&lt;TcsTransacaoMenuChild&gt;() after loading this query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> ClearJsonTcsTransacaoMenuChildQuery()
        {
            this.ValidateMethod("ClearJsonTcsTransacaoMenuChildQuery", null);
            // hasSideEffects false keeps this request a GET, matching the WebGet attribute on
            // BeginClearJsonTcsTransacaoMenuChild in the contract. The flag here and the attribute
            // there describe the same call and have to be changed together.
            return base.CreateQuery<TcsTransacaoMenuChild>("ClearJsonTcsTransacaoMenuChild", null, false, true);
        }

        /// <summary>
        /// Non-JSON Clear variant for TcsModuloMenuP. It has the same shape as
        /// ClearJsonTcsModuloMenuPQuery and differs only in the operation name and the
        /// hasSideEffects flag passed below.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> ClearTcsModuloMenuPQuery()
        {
            this.ValidateMethod("ClearTcsModuloMenuPQuery", null);
            // true for hasSideEffects sends this query as an HTTP POST, matching
            // BeginClearTcsModuloMenuP, which carries no WebGet attribute. Loaded entities merge
            // into TcsModuloMenuPs just as for the GET variant.
            return base.CreateQuery<TcsModuloMenuP>("ClearTcsModuloMenuP", null, true, true);
        }

        /// <summary>
        /// POST member of the TcsTransacao Clear pair described at ClearJsonTcsTransacaoQuery. It
        /// takes no arguments, so only composed operators can narrow what it returns.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> ClearTcsTransacaoQuery()
        {
            this.ValidateMethod("ClearTcsTransacaoQuery", null);
            return base.CreateQuery<TcsTransacao>("ClearTcsTransacao", null, true, true);
        }

        /// <summary>
        /// POST Clear query for TcsTransacaoDependente. As with its JSON twin, results fill the
        /// container's TcsTransacaoDependente set, which has no property on this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> ClearTcsTransacaoDependenteQuery()
        {
            this.ValidateMethod("ClearTcsTransacaoDependenteQuery", null);
            // The operation name passed here must equal the suffix of
            // BeginClearTcsTransacaoDependente in the contract. The boolean pair (true, true)
            // means a POST whose result can still be narrowed by composed operators.
            return base.CreateQuery<TcsTransacaoDependente>("ClearTcsTransacaoDependente", null, true, true);
        }

        /// <summary>
        /// POST Clear query for TcsTransacaoMenu; results go to TcsTransacaoMenus.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> ClearTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("ClearTcsTransacaoMenuQuery", null);
            return base.CreateQuery<TcsTransacaoMenu>("ClearTcsTransacaoMenu", null, true, true);
        }

        /// <summary>
        /// POST Clear query for TcsTransacaoMenuChild; results go to the container's
        /// TcsTransacaoMenuChild set.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> ClearTcsTransacaoMenuChildQuery()
        {
            this.ValidateMethod("ClearTcsTransacaoMenuChildQuery", null);
            return base.CreateQuery<TcsTransacaoMenuChild>("ClearTcsTransacaoMenuChild", null, true, true);
        }

        /// <summary>
        /// Requests the whole ObjetoTransacao lookup list without any filter argument. The query is
        /// composable, so a caller after a subset can append a Where clause, which is sent with the
        /// request and applied by the service before rows return. Rows land in the read-only
        /// LookUpTcsObjetoTransacaos set.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsObjetoTransacao> GetAllJsonLookUpTcsObjetoTransacaoQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsObjetoTransacaoQuery", null);
            // hasSideEffects false pairs with the WebGet attribute on
            // BeginGetAllJsonLookUpTcsObjetoTransacao, so this is a GET.
            // GetAllLookUpTcsObjetoTransacaoQuery is the POST counterpart with the same result
            // type.
            return base.CreateQuery<LookUpTcsObjetoTransacao>("GetAllJsonLookUpTcsObjetoTransacao", null, false, true);
        }

        /// <summary>
        /// GET query that loads every LookUpTcsTransacaoDependente row the service returns into
        /// LookUpTcsTransacaoDependentes. No parameters are sent.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoDependente> GetAllJsonLookUpTcsTransacaoDependenteQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsTransacaoDependenteQuery", null);
            return base.CreateQuery<LookUpTcsTransacaoDependente>("GetAllJsonLookUpTcsTransacaoDependente", null, false, true);
        }

        /// <summary>
        /// GET query for the full LookUpTcsTransacaoMenuChildTcsModuloMenu list. Results go to the
        /// read-only LookUpTcsTransacaoMenuChildTcsModuloMenus set.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu> GetAllJsonLookUpTcsTransacaoMenuChildTcsModuloMenuQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsTransacaoMenuChildTcsModuloMenuQuery", null);
            return base.CreateQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu>("GetAllJsonLookUpTcsTransacaoMenuChildTcsModuloMenu", null, false, true);
        }

        /// <summary>
        /// POST counterpart of GetAllJsonLookUpTcsObjetoTransacaoQuery. It has the same result type
        /// but is sent with hasSideEffects true and mapped to a contract entry without WebGet.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsObjetoTransacao> GetAllLookUpTcsObjetoTransacaoQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsObjetoTransacaoQuery", null);
            return base.CreateQuery<LookUpTcsObjetoTransacao>("GetAllLookUpTcsObjetoTransacao", null, true, true);
        }

        /// <summary>
        /// POST counterpart of GetAllJsonLookUpTcsTransacaoDependenteQuery. Both fill the same
        /// read-only set, so loading one after the other merges their rows by key.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoDependente> GetAllLookUpTcsTransacaoDependenteQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsTransacaoDependenteQuery", null);
            return base.CreateQuery<LookUpTcsTransacaoDependente>("GetAllLookUpTcsTransacaoDependente", null, true, true);
        }

        /// <summary>
        /// POST form of the full LookUpTcsTransacaoMenuChildTcsModuloMenu list.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu> GetAllLookUpTcsTransacaoMenuChildTcsModuloMenuQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsTransacaoMenuChildTcsModuloMenuQuery", null);
            return base.CreateQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu>("GetAllLookUpTcsTransacaoMenuChildTcsModuloMenu", null, true, true);
        }

        /// <param name="uidUsuario">Value of the 'uidUsuario' parameter.</param>
        /// <param name="boName">Value of the 'boName' parameter.</param>
        /// <param name="transaction">Value of the 'transaction' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoSecurity> GetBoAccessQuery(System.Guid uidUsuario, string boName, string transaction)
        {
            // A fresh dictionary on each call keeps the arguments of separate queries apart. The
            // keys are the parameter names of the GetBoAccess operation; apart from callback and
            // asyncState, BeginGetBoAccess declares exactly these three names, so keys and
            // contract parameters must stay spelled alike.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // uidUsuario is a Guid value type, boxed into the object-valued dictionary. No check
            // here rejects any particular Guid.
            parameters.Add("uidUsuario", uidUsuario);
            // boName and transaction are added as given, null included. Dictionary<string, object>
            // accepts null values, and only validation attributes on this method's parameters
            // could refuse them in ValidateMethod.
            parameters.Add("boName", boName);
            parameters.Add("transaction", transaction);
            // Validation runs after all three arguments are in the dictionary and before
            // CreateQuery. An argument that fails a validation rule on this method therefore
            // throws here, and no query object is returned.
            this.ValidateMethod("GetBoAccessQuery", parameters);
            // Typed to TcsTransacaoSecurity, so loaded rows go to the read-only
            // TcsTransacaoSecurities set. hasSideEffects true sends it as a POST, matching
            // BeginGetBoAccess, which has no WebGet attribute.
            return base.CreateQuery<TcsTransacaoSecurity>("GetBoAccess", parameters, true, true);
        }

        /// <param name="propertyName">Value of the 'propertyName' parameter.</param>
        /// <param name="serializedPropertyValue">Value of the 'serializedPropertyValue' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsObjetoTransacao> GetJsonLookUpTcsObjetoTransacaoQuery(string propertyName, string serializedPropertyValue)
        {
            // Single-property lookup for ObjetoTransacao: propertyName names what to match and
            // serializedPropertyValue carries the value as text. The client neither parses the
            // value nor checks it against the named property; any such check happens in the
            // service operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsObjetoTransacaoQuery", parameters);
            // Sent as a GET because hasSideEffects is false, so both strings travel as values in
            // the request URL. Long serialized values make long URLs; the three-argument
            // GetLookUpTcsObjetoTransacaoQuery is sent as a POST instead.
            return base.CreateQuery<LookUpTcsObjetoTransacao>("GetJsonLookUpTcsObjetoTransacao", parameters, false, true);
        }

        /// <param name="propertyName">Value of the 'propertyName' parameter.</param>
        /// <param name="serializedPropertyValue">Value of the 'serializedPropertyValue' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoDependente> GetJsonLookUpTcsTransacaoDependenteQuery(string propertyName, string serializedPropertyValue)
        {
            // Same two-string lookup as GetJsonLookUpTcsObjetoTransacaoQuery, aimed at
            // LookUpTcsTransacaoDependente rows. Both values are added in the order the contract
            // declares them.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsTransacaoDependenteQuery", parameters);
            // Rows merge into the read-only LookUpTcsTransacaoDependentes set. A row already
            // present with the same key is merged by key rather than duplicated.
            return base.CreateQuery<LookUpTcsTransacaoDependente>("GetJsonLookUpTcsTransacaoDependente", parameters, false, true);
        }

        /// <param name="propertyName">Value of the 'propertyName' parameter.</param>
        /// <param name="serializedPropertyValue">Value of the 'serializedPropertyValue' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu> GetJsonLookUpTcsTransacaoMenuChildTcsModuloMenuQuery(string propertyName, string serializedPropertyValue)
        {
            // Two-string lookup for the menu-child-to-module lookup type. Sent as a GET, matching
            // BeginGetJsonLookUpTcsTransacaoMenuChildTcsModuloMenu.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsTransacaoMenuChildTcsModuloMenuQuery", parameters);
            return base.CreateQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu>("GetJsonLookUpTcsTransacaoMenuChildTcsModuloMenu", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetJsonPagedTcsModuloMenuPQuery(string serializedEntitySearch, int skip, int take)
        {
            // JSON paged query for TcsModuloMenuP. skip and take are passed through unchanged,
            // with no client range check. For the third page of twenty rows a caller passes skip
            // 40 and take 20, and both numbers reach GetJsonPagedTcsModuloMenuP as the dictionary
            // entries added below.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Boxed int. A negative or oversized skip is not refused here and reaches the service
            // as given; the same holds for take on the next line.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsModuloMenuPQuery", parameters);
            // Composability stays on, so appending Skip or Take to this query adds a second paging
            // step on top of the arguments. With skip 40, take 20 and a composed Skip(5), the
            // Skip(5) applies to whatever the operation returns; if that is twenty rows, fifteen
            // come back.
            return base.CreateQuery<TcsModuloMenuP>("GetJsonPagedTcsModuloMenuP", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetJsonPagedTcsTransacaoQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged GET query for TcsTransacao, with the same serializedEntitySearch, skip and
            // take arguments as the TcsModuloMenuP version. GetTcsTransacaoCounting takes the same
            // search string, so one string can drive both a page and a count.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsTransacaoQuery", parameters);
            // All three values go in the URL of a GET, matching the WebGet attribute on
            // BeginGetJsonPagedTcsTransacao.
            return base.CreateQuery<TcsTransacao>("GetJsonPagedTcsTransacao", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetJsonPagedTcsTransacaoDependenteQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged GET query for TcsTransacaoDependente. Results go to the container's set for
            // that type, which has no property on this context.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsTransacaoDependenteQuery", parameters);
            return base.CreateQuery<TcsTransacaoDependente>("GetJsonPagedTcsTransacaoDependente", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetJsonPagedTcsTransacaoMenuQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged GET query for TcsTransacaoMenu. skip and take reach the service exactly as
            // passed, and the rows merge into TcsTransacaoMenus.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsTransacaoMenuQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenu>("GetJsonPagedTcsTransacaoMenu", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetJsonPagedTcsTransacaoMenuChildQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged GET query for TcsTransacaoMenuChild. The search string is opaque to the
            // client, so its format is whatever GetJsonPagedTcsTransacaoMenuChild reads on the
            // service.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsTransacaoMenuChildQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetJsonPagedTcsTransacaoMenuChild", parameters, false, true);
        }

        /// <summary>
        /// GET query with no arguments for the service's GetJsonTcsModuloMenuP operation. It
        /// differs from GetTcsModuloMenuPQuery only in the operation name and the hasSideEffects
        /// flag; both fill TcsModuloMenuPs.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetJsonTcsModuloMenuPQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloMenuPQuery", null);
            return base.CreateQuery<TcsModuloMenuP>("GetJsonTcsModuloMenuP", null, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetJsonTcsModuloMenuPByEntitySearchQuery(string serializedEntitySearch)
        {
            // Filtered by one serialized search string. The client sends it untouched and does not
            // parse it, so the format is whatever the service operation reads.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloMenuPByEntitySearchQuery", parameters);
            // GET with the search string in the URL, matching WebGet on
            // BeginGetJsonTcsModuloMenuPByEntitySearch.
            return base.CreateQuery<TcsModuloMenuP>("GetJsonTcsModuloMenuPByEntitySearch", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetJsonTcsModuloMenuPByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations variant of the search above, with the same single argument. Any
            // difference in which related entities return lies in the service operation; the
            // client code for both is identical apart from names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsModuloMenuPByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsModuloMenuP>("GetJsonTcsModuloMenuPByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Argument-free GET for the NoAssociations form of TcsModuloMenuP.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetJsonTcsModuloMenuPNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsModuloMenuPNoAssociationsQuery", null);
            return base.CreateQuery<TcsModuloMenuP>("GetJsonTcsModuloMenuPNoAssociations", null, false, true);
        }

        /// <summary>
        /// Argument-free GET for TcsTransacao. Results merge into TcsTransacaos, never into
        /// TcsTransacaoSecurities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetJsonTcsTransacaoQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoQuery", null);
            return base.CreateQuery<TcsTransacao>("GetJsonTcsTransacao", null, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetJsonTcsTransacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            // JSON search query for TcsTransacao. ValidateMethod and CreateQuery receive the same
            // dictionary instance, so the values checked are the values sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsTransacao>("GetJsonTcsTransacaoByEntitySearch", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetJsonTcsTransacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations form of the TcsTransacao search. Both GET variants take the
            // serialized search string alone.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacao>("GetJsonTcsTransacaoByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Argument-free GET for TcsTransacaoDependente, loading into the container's set for that
        /// type.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetJsonTcsTransacaoDependenteQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoDependenteQuery", null);
            return base.CreateQuery<TcsTransacaoDependente>("GetJsonTcsTransacaoDependente", null, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetJsonTcsTransacaoDependenteByEntitySearchQuery(string serializedEntitySearch)
        {
            // JSON search for TcsTransacaoDependente. Its serialized string has the same parameter
            // name as the counting and paged operations for this type.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoDependenteByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsTransacaoDependente>("GetJsonTcsTransacaoDependenteByEntitySearch", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetJsonTcsTransacaoDependenteByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations search for TcsTransacaoDependente, sent as a GET.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoDependenteByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacaoDependente>("GetJsonTcsTransacaoDependenteByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Argument-free NoAssociations GET for TcsTransacaoDependente.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetJsonTcsTransacaoDependenteNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoDependenteNoAssociationsQuery", null);
            return base.CreateQuery<TcsTransacaoDependente>("GetJsonTcsTransacaoDependenteNoAssociations", null, false, true);
        }

        /// <summary>
        /// Argument-free GET for TcsTransacaoMenu; the rows merge into TcsTransacaoMenus.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetJsonTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoMenuQuery", null);
            return base.CreateQuery<TcsTransacaoMenu>("GetJsonTcsTransacaoMenu", null, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetJsonTcsTransacaoMenuByEntitySearchQuery(string serializedEntitySearch)
        {
            // JSON search for TcsTransacaoMenu. With a null serializedEntitySearch the dictionary
            // still gets the key, holding a null value, and nothing here refuses it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoMenuByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenu>("GetJsonTcsTransacaoMenuByEntitySearch", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetJsonTcsTransacaoMenuByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations search for TcsTransacaoMenu, built the same way as the plain search.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoMenuByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenu>("GetJsonTcsTransacaoMenuByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Argument-free GET for TcsTransacaoMenuChild.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetJsonTcsTransacaoMenuChildQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoMenuChildQuery", null);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetJsonTcsTransacaoMenuChild", null, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetJsonTcsTransacaoMenuChildByEntitySearchQuery(string serializedEntitySearch)
        {
            // JSON search for TcsTransacaoMenuChild; rows land in the container's set for that
            // type.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoMenuChildByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetJsonTcsTransacaoMenuChildByEntitySearch", parameters, false, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetJsonTcsTransacaoMenuChildByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations search for TcsTransacaoMenuChild, sent as a GET.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsTransacaoMenuChildByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetJsonTcsTransacaoMenuChildByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Argument-free NoAssociations GET for TcsTransacaoMenuChild.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetJsonTcsTransacaoMenuChildNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoMenuChildNoAssociationsQuery", null);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetJsonTcsTransacaoMenuChildNoAssociations", null, false, true);
        }

        /// <summary>
        /// Argument-free NoAssociations GET for TcsTransacaoMenu.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetJsonTcsTransacaoMenuNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoMenuNoAssociationsQuery", null);
            return base.CreateQuery<TcsTransacaoMenu>("GetJsonTcsTransacaoMenuNoAssociations", null, false, true);
        }

        /// <summary>
        /// Argument-free NoAssociations GET for TcsTransacao.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetJsonTcsTransacaoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsTransacaoNoAssociationsQuery", null);
            return base.CreateQuery<TcsTransacao>("GetJsonTcsTransacaoNoAssociations", null, false, true);
        }

        /// <param name="propertyName">Value of the 'propertyName' parameter.</param>
        /// <param name="serializedPropertyValue">Value of the 'serializedPropertyValue' parameter.</param>
        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsObjetoTransacao> GetLookUpTcsObjetoTransacaoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Three-argument lookup: a property name and serialized value, plus a serialized
            // search string. It is sent as a POST because hasSideEffects is true below, so unlike
            // the two-argument GET form its strings travel in the request body rather than the
            // URL.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsObjetoTransacaoQuery", parameters);
            // Rows merge into LookUpTcsObjetoTransacaos. The dictionary keys must match the three
            // string parameters of BeginGetLookUpTcsObjetoTransacao.
            return base.CreateQuery<LookUpTcsObjetoTransacao>("GetLookUpTcsObjetoTransacao", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsObjetoTransacao> GetLookUpTcsObjetoTransacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            // Lookup for ObjetoTransacao by search string alone, sent as a POST.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsObjetoTransacaoByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpTcsObjetoTransacao>("GetLookUpTcsObjetoTransacaoByEntitySearch", parameters, true, true);
        }

        /// <param name="propertyName">Value of the 'propertyName' parameter.</param>
        /// <param name="serializedPropertyValue">Value of the 'serializedPropertyValue' parameter.</param>
        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoDependente> GetLookUpTcsTransacaoDependenteQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Three-argument POST lookup for LookUpTcsTransacaoDependente. The values are inserted
            // in the order the contract declares its parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsTransacaoDependenteQuery", parameters);
            return base.CreateQuery<LookUpTcsTransacaoDependente>("GetLookUpTcsTransacaoDependente", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoDependente> GetLookUpTcsTransacaoDependenteByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-only POST lookup for LookUpTcsTransacaoDependente.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsTransacaoDependenteByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpTcsTransacaoDependente>("GetLookUpTcsTransacaoDependenteByEntitySearch", parameters, true, true);
        }

        /// <param name="propertyName">Value of the 'propertyName' parameter.</param>
        /// <param name="serializedPropertyValue">Value of the 'serializedPropertyValue' parameter.</param>
        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu> GetLookUpTcsTransacaoMenuChildTcsModuloMenuQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Three-argument POST lookup for the menu-child-to-module lookup rows.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsTransacaoMenuChildTcsModuloMenuQuery", parameters);
            return base.CreateQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu>("GetLookUpTcsTransacaoMenuChildTcsModuloMenu", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu> GetLookUpTcsTransacaoMenuChildTcsModuloMenuByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-only POST lookup for the menu-child-to-module lookup rows.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsTransacaoMenuChildTcsModuloMenuByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpTcsTransacaoMenuChildTcsModuloMenu>("GetLookUpTcsTransacaoMenuChildTcsModuloMenuByEntitySearch", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetPagedTcsModuloMenuPQuery(string serializedEntitySearch, int skip, int take)
        {
            // POST form of GetJsonPagedTcsModuloMenuPQuery, with the same arguments. skip 40 and
            // take 20 are sent exactly as passed, and the paging they produce is decided by the
            // GetPagedTcsModuloMenuP operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsModuloMenuPQuery", parameters);
            // true for hasSideEffects matches BeginGetPagedTcsModuloMenuP having no WebGet
            // attribute. The arguments therefore go in a POST body, which keeps long search
            // strings out of the URL.
            return base.CreateQuery<TcsModuloMenuP>("GetPagedTcsModuloMenuP", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetPagedTcsTransacaoQuery(string serializedEntitySearch, int skip, int take)
        {
            // POST paged query for TcsTransacao. It pairs with GetTcsTransacaoCounting, which
            // takes the same search string when a total is needed alongside a page.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsTransacaoQuery", parameters);
            return base.CreateQuery<TcsTransacao>("GetPagedTcsTransacao", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetPagedTcsTransacaoDependenteQuery(string serializedEntitySearch, int skip, int take)
        {
            // POST paged query for TcsTransacaoDependente.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsTransacaoDependenteQuery", parameters);
            return base.CreateQuery<TcsTransacaoDependente>("GetPagedTcsTransacaoDependente", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetPagedTcsTransacaoMenuQuery(string serializedEntitySearch, int skip, int take)
        {
            // POST paged query for TcsTransacaoMenu.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsTransacaoMenuQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenu>("GetPagedTcsTransacaoMenu", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="skip">Value of the 'skip' parameter.</param>
        /// <param name="take">Value of the 'take' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetPagedTcsTransacaoMenuChildQuery(string serializedEntitySearch, int skip, int take)
        {
            // POST paged query for TcsTransacaoMenuChild.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsTransacaoMenuChildQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetPagedTcsTransacaoMenuChild", parameters, true, true);
        }

        /// <summary>
        /// Argument-free POST query for TcsModuloMenuP. Its results merge into TcsModuloMenuPs
        /// alongside those of any other TcsModuloMenuP query already loaded.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetTcsModuloMenuPQuery()
        {
            this.ValidateMethod("GetTcsModuloMenuPQuery", null);
            return base.CreateQuery<TcsModuloMenuP>("GetTcsModuloMenuP", null, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetTcsModuloMenuPByEntitySearchQuery(string serializedEntitySearch)
        {
            // POST search for TcsModuloMenuP by serialized search string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloMenuPByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsModuloMenuP>("GetTcsModuloMenuPByEntitySearch", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetTcsModuloMenuPByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Searches by a Guid rather than a serialized string. AddEntitySearchId takes an
            // entitySearchId together with a search definition, and RemoveEntitySearchId takes one
            // alone. Nothing on the client ties these calls together or enforces an order among
            // them.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloMenuPByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsModuloMenuP>("GetTcsModuloMenuPByEntitySearchId", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetTcsModuloMenuPByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // NoAssociations form of the Guid search for TcsModuloMenuP. The boxed Guid is the
            // only dictionary entry.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsModuloMenuPByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsModuloMenuP>("GetTcsModuloMenuPByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetTcsModuloMenuPByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations POST search by serialized string for TcsModuloMenuP.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloMenuPByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsModuloMenuP>("GetTcsModuloMenuPByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Argument-free NoAssociations POST query for TcsModuloMenuP.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsModuloMenuP> GetTcsModuloMenuPNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsModuloMenuPNoAssociationsQuery", null);
            return base.CreateQuery<TcsModuloMenuP>("GetTcsModuloMenuPNoAssociations", null, true, true);
        }

        /// <summary>
        /// Argument-free POST query for TcsTransacao, the counterpart of GetJsonTcsTransacaoQuery.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetTcsTransacaoQuery()
        {
            this.ValidateMethod("GetTcsTransacaoQuery", null);
            return base.CreateQuery<TcsTransacao>("GetTcsTransacao", null, true, true);
        }

        /// <param name="uidUsuario">Value of the 'uidUsuario' parameter.</param>
        /// <param name="modules">Value of the 'modules' parameter.</param>
        /// <param name="className">Value of the 'className' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoSecurity> GetTcsTransacaoByClassNameQuery(System.Guid uidUsuario, string modules, string className)
        {
            // uidUsuario, modules and className are added as given. The result type is
            // TcsTransacaoSecurity, not TcsTransacao, so rows go to the read-only
            // TcsTransacaoSecurities set even though the operation name mentions TcsTransacao.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uidUsuario", uidUsuario);
            parameters.Add("modules", modules);
            parameters.Add("className", className);
            this.ValidateMethod("GetTcsTransacaoByClassNameQuery", parameters);
            return base.CreateQuery<TcsTransacaoSecurity>("GetTcsTransacaoByClassName", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetTcsTransacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            // POST search for TcsTransacao by serialized string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoByEntitySearch", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetTcsTransacaoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Guid-keyed search for TcsTransacao. The Guid is the same kind of value
            // AddEntitySearchId and RemoveEntitySearchId take.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoByEntitySearchId", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetTcsTransacaoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // NoAssociations form of the Guid search for TcsTransacao.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetTcsTransacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations POST search by serialized string for TcsTransacao.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <param name="uidUsuario">Value of the 'uidUsuario' parameter.</param>
        /// <param name="uidModuloMenu">Value of the 'uidModuloMenu' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoSecurity> GetTcsTransacaoByUserAccessQuery(System.Guid uidUsuario, System.Guid uidModuloMenu)
        {
            // Two Guids are sent, uidUsuario and uidModuloMenu, under those exact key names. The
            // result is TcsTransacaoSecurity rows, loaded into the read-only security set.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uidUsuario", uidUsuario);
            parameters.Add("uidModuloMenu", uidModuloMenu);
            this.ValidateMethod("GetTcsTransacaoByUserAccessQuery", parameters);
            return base.CreateQuery<TcsTransacaoSecurity>("GetTcsTransacaoByUserAccess", parameters, true, true);
        }

        /// <summary>
        /// Argument-free POST query for TcsTransacaoDependente.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetTcsTransacaoDependenteQuery()
        {
            this.ValidateMethod("GetTcsTransacaoDependenteQuery", null);
            return base.CreateQuery<TcsTransacaoDependente>("GetTcsTransacaoDependente", null, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetTcsTransacaoDependenteByEntitySearchQuery(string serializedEntitySearch)
        {
            // POST search by string for TcsTransacaoDependente.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoDependenteByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsTransacaoDependente>("GetTcsTransacaoDependenteByEntitySearch", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetTcsTransacaoDependenteByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Guid-keyed search for TcsTransacaoDependente.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoDependenteByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsTransacaoDependente>("GetTcsTransacaoDependenteByEntitySearchId", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetTcsTransacaoDependenteByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // NoAssociations Guid search for TcsTransacaoDependente.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoDependenteByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacaoDependente>("GetTcsTransacaoDependenteByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetTcsTransacaoDependenteByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations string search for TcsTransacaoDependente.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoDependenteByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacaoDependente>("GetTcsTransacaoDependenteByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Argument-free NoAssociations POST query for TcsTransacaoDependente.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetTcsTransacaoDependenteNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsTransacaoDependenteNoAssociationsQuery", null);
            return base.CreateQuery<TcsTransacaoDependente>("GetTcsTransacaoDependenteNoAssociations", null, true, true);
        }

        /// <summary>
        /// Argument-free POST query for TcsTransacaoMenu.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuQuery()
        {
            this.ValidateMethod("GetTcsTransacaoMenuQuery", null);
            return base.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenu", null, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchQuery(string serializedEntitySearch)
        {
            // POST search by string for TcsTransacaoMenu.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuByEntitySearch", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Guid-keyed search for TcsTransacaoMenu.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoMenuByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuByEntitySearchId", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // NoAssociations Guid search for TcsTransacaoMenu.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoMenuByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations string search for TcsTransacaoMenu.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Argument-free POST query for TcsTransacaoMenuChild.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetTcsTransacaoMenuChildQuery()
        {
            this.ValidateMethod("GetTcsTransacaoMenuChildQuery", null);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetTcsTransacaoMenuChild", null, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetTcsTransacaoMenuChildByEntitySearchQuery(string serializedEntitySearch)
        {
            // POST search by string for TcsTransacaoMenuChild.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuChildByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetTcsTransacaoMenuChildByEntitySearch", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetTcsTransacaoMenuChildByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Guid-keyed search for TcsTransacaoMenuChild.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoMenuChildByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetTcsTransacaoMenuChildByEntitySearchId", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetTcsTransacaoMenuChildByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // NoAssociations Guid search for TcsTransacaoMenuChild.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsTransacaoMenuChildByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetTcsTransacaoMenuChildByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetTcsTransacaoMenuChildByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // NoAssociations string search for TcsTransacaoMenuChild.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuChildByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetTcsTransacaoMenuChildByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Argument-free NoAssociations POST query for TcsTransacaoMenuChild.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenuChild> GetTcsTransacaoMenuChildNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsTransacaoMenuChildNoAssociationsQuery", null);
            return base.CreateQuery<TcsTransacaoMenuChild>("GetTcsTransacaoMenuChildNoAssociations", null, true, true);
        }

        /// <summary>
        /// Argument-free NoAssociations POST query for TcsTransacaoMenu.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoMenu> GetTcsTransacaoMenuNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsTransacaoMenuNoAssociationsQuery", null);
            return base.CreateQuery<TcsTransacaoMenu>("GetTcsTransacaoMenuNoAssociations", null, true, true);
        }

        /// <summary>
        /// Argument-free NoAssociations POST query for TcsTransacao.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacao> GetTcsTransacaoNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsTransacaoNoAssociationsQuery", null);
            return base.CreateQuery<TcsTransacao>("GetTcsTransacaoNoAssociations", null, true, true);
        }

        /// <param name="uidTransacao">Value of the 'uidTransacao' parameter.</param>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TcsTransacaoDependente> GetTransacaoDependenteQuery(System.Guid uidTransacao)
        {
            // Takes a single uidTransacao Guid. The results are TcsTransacaoDependente entities,
            // stored in the container's set of that type, which has no property on this context.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uidTransacao", uidTransacao);
            this.ValidateMethod("GetTransacaoDependenteQuery", parameters);
            // Operation GetTransacaoDependente, without the Tcs prefix used by the other
            // TcsTransacaoDependente queries. The string must match BeginGetTransacaoDependente
            // exactly.
            return base.CreateQuery<TcsTransacaoDependente>("GetTransacaoDependente", parameters, true, true);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        /// <param name="searchDefinition">Value of the 'searchDefinition' parameter.</param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // Unlike the query methods, which only build a query, InvokeOperation starts the call
            // at once and returns an operation object that tracks it. The callback runs on
            // completion, with userState available on the operation. If the call fails and the
            // callback does not mark the error as handled, the error is thrown.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // typeof(void) declares no return value, matching EndAddEntitySearchId returning void.
            // true for hasSideEffects sends a POST, matching the absence of WebGet on
            // BeginAddEntitySearchId.
            return base.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        /// <param name="searchDefinition">Value of the 'searchDefinition' parameter.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // Overload without a callback. It builds the same dictionary and passes null for
            // callback and user state, so a caller watches the returned operation's Completed
            // event or its HasError and Error properties instead.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return base.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }

        /// <param name="entityName">Value of the 'entityName' parameter.</param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetJsonMetaData(string entityName, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Returns InvokeOperation<string>. The metadata string is read from its Value once the
            // operation has completed, either inside the callback or after Completed fires.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // hasSideEffects false makes this a GET, matching WebGet on BeginGetJsonMetaData.
            // GetMetaData below passes true and goes as a POST, and both take the entity name as
            // their only argument.
            return base.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }

        /// <param name="entityName">Value of the 'entityName' parameter.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            // Callback-free GET overload. Until the returned operation completes, its Value holds
            // no result from the service.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return base.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, null, null);
        }

        /// <param name="entityName">Value of the 'entityName' parameter.</param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMetaData(string entityName, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // POST counterpart of GetJsonMetaData. It uses the same entityName key and returns a
            // string through InvokeOperation<string>.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // typeof(string) must agree with EndGetMetaData returning string in the contract.
            return base.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }

        /// <param name="entityName">Value of the 'entityName' parameter.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMetaData(string entityName)
        {
            // Callback-free overload of GetMetaData; the caller tracks completion through the
            // returned operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return base.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, null, null);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsModuloMenuPCounting(string serializedEntitySearch, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            // Returns the count as InvokeOperation<int>. It takes the same serializedEntitySearch
            // parameter as GetPagedTcsModuloMenuPQuery and the other search queries, so a caller
            // can pass one search string to both. How the count is produced is decided by the
            // service.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloMenuPCounting", parameters);
            // typeof(int) must agree with the int that EndGetTcsModuloMenuPCounting returns. true
            // for hasSideEffects sends the call as a POST.
            return base.InvokeOperation<int>("GetTcsModuloMenuPCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsModuloMenuPCounting(string serializedEntitySearch)
        {
            // Callback-free overload; the count is read from Value after completion.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsModuloMenuPCounting", parameters);
            return base.InvokeOperation<int>("GetTcsModuloMenuPCounting", typeof(int), parameters, true, null, null);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsTransacaoCounting(string serializedEntitySearch, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            // Count for TcsTransacao under a serialized search string. The integer never enters an
            // entity set; it is only on the returned operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoCounting", parameters);
            return base.InvokeOperation<int>("GetTcsTransacaoCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsTransacaoCounting(string serializedEntitySearch)
        {
            // Callback-free TcsTransacao count overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoCounting", parameters);
            return base.InvokeOperation<int>("GetTcsTransacaoCounting", typeof(int), parameters, true, null, null);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsTransacaoDependenteCounting(string serializedEntitySearch, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            // Count for TcsTransacaoDependente under a search string, sent as a POST.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoDependenteCounting", parameters);
            return base.InvokeOperation<int>("GetTcsTransacaoDependenteCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsTransacaoDependenteCounting(string serializedEntitySearch)
        {
            // Callback-free TcsTransacaoDependente count overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoDependenteCounting", parameters);
            return base.InvokeOperation<int>("GetTcsTransacaoDependenteCounting", typeof(int), parameters, true, null, null);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsTransacaoMenuChildCounting(string serializedEntitySearch, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            // Count for TcsTransacaoMenuChild under a search string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuChildCounting", parameters);
            return base.InvokeOperation<int>("GetTcsTransacaoMenuChildCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsTransacaoMenuChildCounting(string serializedEntitySearch)
        {
            // Callback-free TcsTransacaoMenuChild count overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuChildCounting", parameters);
            return base.InvokeOperation<int>("GetTcsTransacaoMenuChildCounting", typeof(int), parameters, true, null, null);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsTransacaoMenuCounting(string serializedEntitySearch, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            // Count for TcsTransacaoMenu under a search string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuCounting", parameters);
            return base.InvokeOperation<int>("GetTcsTransacaoMenuCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <param name="serializedEntitySearch">Value of the 'serializedEntitySearch' parameter.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsTransacaoMenuCounting(string serializedEntitySearch)
        {
            // Callback-free TcsTransacaoMenu count overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsTransacaoMenuCounting", parameters);
            return base.InvokeOperation<int>("GetTcsTransacaoMenuCounting", typeof(int), parameters, true, null, null);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        /// <param name="callback">
        /// Callback to invoke on completion.
        /// </param>
        /// <param name="userState">
        /// Optional user state.
        /// </param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // Takes only the entitySearchId Guid and returns no value. Like AddEntitySearchId it
            // starts immediately and reports the outcome only through the returned operation or
            // the callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // typeof(void) and hasSideEffects true match EndRemoveEntitySearchId returning void on
            // a POST-only contract entry.
            return base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <param name="entitySearchId">Value of the 'entitySearchId' parameter.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // Callback-free overload; a failure is observed through the returned operation's
            // HasError and Error.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Creates the domain service context's <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/>.
        /// </summary>
        /// <returns>
        /// Instance of a <see cref="TcsTransacaoDomainContext"/>'s <see cref="EntityContainer"/>.
        /// </returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The DomainContext base calls this override to obtain the container behind
            // EntityContainer and every set property above. The container type returned here
            // decides which entity sets exist and what may be changed in them.
            return new TcsTransacaoDomainContextEntityContainer();
        }

        /// <summary>
        /// The 'TcsTransacaoDomainContextEntityContainer' EntityContainer.
        /// </summary>
        internal sealed class TcsTransacaoDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Creates nine sets, one per entity type this context can load. The three LookUp types
            /// and TcsTransacaoSecurity are read-only; the other five accept adds, edits and
            /// removes, which become ChangeSetEntry items for BeginSubmitChanges.
            /// </summary>
            public TcsTransacaoDomainContextEntityContainer()
            {
                // EntitySetOperations.None: the set takes loaded entities but refuses Add, Remove
                // and property edits by the client.
                this.CreateEntitySet<LookUpTcsObjetoTransacao>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsTransacaoDependente>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsTransacaoMenuChildTcsModuloMenu>(EntitySetOperations.None);
                // Add | Edit | Remove combines three flags into one value. Dropping Remove, for
                // example, would make removing an entity from TcsModuloMenuPs throw while adds and
                // edits still work.
                this.CreateEntitySet<TcsModuloMenuP>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<TcsTransacao>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // TcsTransacaoDependente, and TcsTransacaoMenuChild two lines down, get editable
                // sets here even though the context has no property for them. They are reached
                // through GetEntitySet on this container.
                this.CreateEntitySet<TcsTransacaoDependente>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<TcsTransacaoMenu>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<TcsTransacaoMenuChild>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // The security rows are read-only, so nothing loaded by the access queries can
                // enter a change set.
                this.CreateEntitySet<TcsTransacaoSecurity>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// The ServiceContract attribute lets the web domain client build a channel from this
        /// interface. The client finds the method named Begin plus the operation name passed to
        /// CreateQuery or InvokeOperation. The client method, the operation string and the Begin
        /// name must therefore all agree.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITcsTransacaoDomainServiceContract
        {
            
            /// <summary>
            /// Each operation uses the asynchronous Begin/End pattern because AsyncPattern is true:
            /// Begin starts the call and returns an IAsyncResult, and End later yields the reply.
            /// Action and ReplyAction name the request and response messages the service expects.
            /// The fault contract lets a DomainServiceFault from the service reach the client as a
            /// typed fault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/AddEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The void End method means the operation carries no result; the caller learns only
            /// whether it completed or failed.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action below is split into two literals joined by +. C# treats them as one
            /// constant string, so the split carries no meaning. WebGet marks the operation as an
            /// HTTP GET, matching hasSideEffects false in ClearJsonTcsModuloMenuPQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsModuloMenuP", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsModuloMenuPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsModuloMenuPDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsModuloMenuP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;TcsModuloMenuP&gt; wraps the returned entities, any included related
            /// entities and a total count when one was requested. The context merges them into its
            /// sets from there.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndClearJsonTcsModuloMenuP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End method for the JSON Clear query on TcsTransacao; its reply feeds TcsTransacaos.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndClearJsonTcsTransacao(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoDependenteDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsTransacaoDependente(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndClearJsonTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoMenuResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoMenuDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndClearJsonTcsTransacaoMenu(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoMenuChild", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoMenuChildResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearJsonTcsTransacaoMenuChildDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginClearJsonTcsTransacaoMenuChild(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndClearJsonTcsTransacaoMenuChild(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet here: the matching client query passes hasSideEffects true, so this
            /// operation is reached by POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsModuloMenuP", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearTcsModuloMenuPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsModuloMenuPDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsModuloMenuP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same QueryResult shape as the GET variant. Only the transport differs between the
            /// two Clear operations for TcsModuloMenuP.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndClearTcsModuloMenuP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsTransacao(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndClearTcsTransacao(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoDependenteDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsTransacaoDependente(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End method for the POST Clear query on TcsTransacaoDependente.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndClearTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoMenuResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoMenuDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndClearTcsTransacaoMenu(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoMenuChild", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoMenuChildResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/ClearTcsTransacaoMenuChildDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearTcsTransacaoMenuChild(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndClearTcsTransacaoMenuChild(System.IAsyncResult result);
            
            /// <summary>
            /// GET operation returning the full ObjetoTransacao lookup list, matched by
            /// GetAllJsonLookUpTcsObjetoTransacaoQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetAllJsonLookUpTcsObjetoTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetAllJsonLookUpTcsObjetoTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetAllJsonLookUpTcsObjetoTransacaoDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsObjetoTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its QueryResult rows go to the read-only lookup set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsObjetoTransacao> EndGetAllJsonLookUpTcsObjetoTransacao(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetAllJsonLookUpTcsTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetAllJsonLookUpTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetAllJsonLookUpTcsTransacaoDependenteDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsTransacaoDependente(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoDependente> EndGetAllJsonLookUpTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetAllJsonLookUpTcsTransacaoMenuChildTc" +
                "sModuloMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetAllJsonLookUpTcsTransacaoMenuChildTcsModu" +
                "loMenuResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetAllJsonLookUpTcsTransacaoMenuChildTcsModu" +
                "loMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJsonLookUpTcsTransacaoMenuChildTcsModuloMenu(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoMenuChildTcsModuloMenu> EndGetAllJsonLookUpTcsTransacaoMenuChildTcsModuloMenu(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetAllLookUpTcsObjetoTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetAllLookUpTcsObjetoTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetAllLookUpTcsObjetoTransacaoDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsObjetoTransacao(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// POST form of the same lookup list.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsObjetoTransacao> EndGetAllLookUpTcsObjetoTransacao(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetAllLookUpTcsTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetAllLookUpTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetAllLookUpTcsTransacaoDependenteD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsTransacaoDependente(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoDependente> EndGetAllLookUpTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetAllLookUpTcsTransacaoMenuChildTcsModuloMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetAllLookUpTcsTransacaoMenuChildTcsModuloMenuResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetAllLookUpTcsTransacaoMenuChildTcs" +
                "ModuloMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllLookUpTcsTransacaoMenuChildTcsModuloMenu(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoMenuChildTcsModuloMenu> EndGetAllLookUpTcsTransacaoMenuChildTcsModuloMenu(System.IAsyncResult result);
            
            /// <summary>
            /// Apart from callback and asyncState, the Begin parameters carry the same names as the
            /// dictionary keys in GetBoAccessQuery: uidUsuario, boName and transaction.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetBoAccess", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetBoAccessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetBoAccessDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBoAccess(System.Guid uidUsuario, string boName, string transaction, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns TcsTransacaoSecurity rows, not TcsTransacao, so the access results land in
            /// TcsTransacaoSecurities.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoSecurity> EndGetBoAccess(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonLookUpTcsObjetoTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonLookUpTcsObjetoTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonLookUpTcsObjetoTransacaoDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTcsObjetoTransacao(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for the two-string GET lookup on ObjetoTransacao.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsObjetoTransacao> EndGetJsonLookUpTcsObjetoTransacao(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonLookUpTcsTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonLookUpTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonLookUpTcsTransacaoDependenteDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTcsTransacaoDependente(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoDependente> EndGetJsonLookUpTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonLookUpTcsTransacaoMenuChildTcs" +
                "ModuloMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonLookUpTcsTransacaoMenuChildTcsModulo" +
                "MenuResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonLookUpTcsTransacaoMenuChildTcsModulo" +
                "MenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTcsTransacaoMenuChildTcsModuloMenu(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoMenuChildTcsModuloMenu> EndGetJsonLookUpTcsTransacaoMenuChildTcsModuloMenu(System.IAsyncResult result);
            
            /// <summary>
            /// GetJsonMetaData is the only invoke operation marked WebGet. Its End method returns
            /// the string that InvokeOperation&lt;string&gt;.Value exposes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonMetaDataDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Plain string result, not a QueryResult, so metadata never enters an entity set.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// The JSON paged operations take skip and take as int. They go through a GET, so these
            /// values travel in the request URL.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsModuloMenuP", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsModuloMenuPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsModuloMenuPDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsModuloMenuP(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for the JSON paged TcsModuloMenuP query.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetJsonPagedTcsModuloMenuP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsTransacao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for the JSON paged TcsTransacao query.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetJsonPagedTcsTransacao(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoDependenteD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsTransacaoDependente(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetJsonPagedTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoMenuResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoMenuDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsTransacaoMenu(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetJsonPagedTcsTransacaoMenu(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoMenuChild", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoMenuChildResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonPagedTcsTransacaoMenuChild" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedTcsTransacaoMenuChild(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetJsonPagedTcsTransacaoMenuChild(System.IAsyncResult result);
            
            /// <summary>
            /// Argument-free GET operation for TcsModuloMenuP, reached from
            /// GetJsonTcsModuloMenuPQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuP", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloMenuP(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetJsonTcsModuloMenuP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPByEntitySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPByEntitySe" +
                "archDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloMenuPByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for the JSON search on TcsModuloMenuP.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetJsonTcsModuloMenuPByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPByEntitySearchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPByEntitySe" +
                "archNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloMenuPByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetJsonTcsModuloMenuPByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsModuloMenuPNoAssociatio" +
                "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsModuloMenuPNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetJsonTcsModuloMenuPNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacao(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetJsonTcsTransacao(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoByEntitySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoByEntitySearch" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetJsonTcsTransacaoByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoByEntitySearchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoByEntityS" +
                "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetJsonTcsTransacaoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoDependente(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetJsonTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteByEnt" +
                "itySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteByEntitySearchR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteByE" +
                "ntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoDependenteByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetJsonTcsTransacaoDependenteByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteByEnt" +
                "itySearchNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteByEntitySearchN" +
                "oAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteByE" +
                "ntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoDependenteByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetJsonTcsTransacaoDependenteByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteNoAss" +
                "ociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteNoAssociationsR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoDependenteNoAs" +
                "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoDependenteNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetJsonTcsTransacaoDependenteNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetJsonTcsTransacaoMenu(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuByEntitySearch" +
                "", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuByEntitySearchDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetJsonTcsTransacaoMenuByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuByEntitySearch" +
                "NoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuByEntitySearchNoAs" +
                "sociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuByEntitySearchNoAssoci" +
                "ationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetJsonTcsTransacaoMenuByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChild", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuChild(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetJsonTcsTransacaoMenuChild(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildByEntitySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildByEntitySearchRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildByEn" +
                "titySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuChildByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetJsonTcsTransacaoMenuChildByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildByEn" +
                "titySearchNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildByEntit" +
                "ySearchNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildByEn" +
                "titySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuChildByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetJsonTcsTransacaoMenuChildByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildNoAss" +
                "ociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildNoAssociationsR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuChildNoAs" +
                "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuChildNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetJsonTcsTransacaoMenuChildNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuNoAssoc" +
                "iations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoMenuNoAss" +
                "ociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoMenuNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetJsonTcsTransacaoMenuNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoNoAssociation" +
                "s", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetJsonTcsTransacaoNoAssoci" +
                "ationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsTransacaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetJsonTcsTransacaoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// POST lookup taking three strings, matching GetLookUpTcsObjetoTransacaoQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsObjetoTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsObjetoTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsObjetoTransacaoDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsObjetoTransacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for that three-string lookup.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsObjetoTransacao> EndGetLookUpTcsObjetoTransacao(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsObjetoTransacaoByEntitySe" +
                "arch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsObjetoTransacaoByEntitySearchResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsObjetoTransacaoByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsObjetoTransacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsObjetoTransacao> EndGetLookUpTcsObjetoTransacaoByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoDependente" +
                "", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoDependenteDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsTransacaoDependente(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoDependente> EndGetLookUpTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoDependente" +
                "ByEntitySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoDependenteByEntitySe" +
                "archResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoDependenteByE" +
                "ntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsTransacaoDependenteByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoDependente> EndGetLookUpTcsTransacaoDependenteByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoMenuChildTc" +
                "sModuloMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoMenuChildTcsModuloMenuR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoMenuChildTcsM" +
                "oduloMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsTransacaoMenuChildTcsModuloMenu(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoMenuChildTcsModuloMenu> EndGetLookUpTcsTransacaoMenuChildTcsModuloMenu(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoMenuChildTc" +
                "sModuloMenuByEntitySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoMenuChildTcsModuloM" +
                "enuByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetLookUpTcsTransacaoMenuChildTcsM" +
                "oduloMenuByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLookUpTcsTransacaoMenuChildTcsModuloMenuByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LookUpTcsTransacaoMenuChildTcsModuloMenu> EndGetLookUpTcsTransacaoMenuChildTcsModuloMenuByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// POST counterpart of GetJsonMetaData, with the same single entityName parameter.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetMetaDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetMetaDataDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the metadata string directly.
            /// </summary>
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// POST paged operation; its skip and take arrive in the request body.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsModuloMenuP", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsModuloMenuPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsModuloMenuPDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsModuloMenuP(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for the POST paged TcsModuloMenuP query.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetPagedTcsModuloMenuP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsTransacao(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetPagedTcsTransacao(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoDependenteDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsTransacaoDependente(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetPagedTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoMenuResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoMenuDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsTransacaoMenu(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetPagedTcsTransacaoMenu(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoMenuChild", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoMenuChildResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetPagedTcsTransacaoMenuChildD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedTcsTransacaoMenuChild(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetPagedTcsTransacaoMenuChild(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuP", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuP(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetTcsModuloMenuP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySear" +
                "chDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuPByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetTcsModuloMenuPByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Guid-keyed search operation for TcsModuloMenuP.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySearchId", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySear" +
                "chIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuPByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for the Guid-keyed TcsModuloMenuP search.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetTcsModuloMenuPByEntitySearchId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySear" +
                "chIdNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySearchIdNoAss" +
                "ociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySear" +
                "chIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuPByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetTcsModuloMenuPByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySearchNoAssoci" +
                "ationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPByEntitySear" +
                "chNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuPByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetTcsModuloMenuPByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// The counting operations return a bare int from End rather than a QueryResult, so
            /// counts never enter an entity set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPCounting", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPCountingDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuPCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// int result surfaced as InvokeOperation&lt;int&gt;.Value on the client.
            /// </summary>
            int EndGetTcsModuloMenuPCounting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsModuloMenuPNoAssociatio" +
                "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsModuloMenuPNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsModuloMenuP> EndGetTcsModuloMenuPNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacao", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacao(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetTcsTransacao(System.IAsyncResult result);
            
            /// <summary>
            /// Takes uidUsuario, modules and className, matching the dictionary keys in
            /// GetTcsTransacaoByClassNameQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByClassName", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByClassNameResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByClassNameD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoByClassName(System.Guid uidUsuario, string modules, string className, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// TcsTransacaoSecurity result, as for GetBoAccess.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoSecurity> EndGetTcsTransacaoByClassName(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntitySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntityS" +
                "earchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetTcsTransacaoByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntitySearchId", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntityS" +
                "earchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetTcsTransacaoByEntitySearchId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntitySearchIdNoAssociations" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntityS" +
                "earchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetTcsTransacaoByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntitySearchNoAssociati" +
                "onsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByEntityS" +
                "earchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetTcsTransacaoByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Two-Guid operation behind GetTcsTransacaoByUserAccessQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByUserAccess", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByUserAccessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoByUserAcces" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoByUserAccess(System.Guid uidUsuario, System.Guid uidModuloMenu, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for the user-access query; rows go to the security set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoSecurity> EndGetTcsTransacaoByUserAccess(System.IAsyncResult result);
            
            /// <summary>
            /// Count operation for TcsTransacao, reached by POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoCounting", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoCountingDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// int End method for the TcsTransacao count.
            /// </summary>
            int EndGetTcsTransacaoCounting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependente" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoDependente(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetTcsTransacaoDependente(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEntit" +
                "ySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEntitySearchRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEnt" +
                "itySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoDependenteByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetTcsTransacaoDependenteByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEntit" +
                "ySearchId", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEntitySearchIdResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEnt" +
                "itySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoDependenteByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetTcsTransacaoDependenteByEntitySearchId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEntit" +
                "ySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEntitySear" +
                "chIdNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEnt" +
                "itySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoDependenteByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetTcsTransacaoDependenteByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEntit" +
                "ySearchNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEntitySe" +
                "archNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteByEnt" +
                "itySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoDependenteByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetTcsTransacaoDependenteByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Count operation for TcsTransacaoDependente.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteCounting", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependente" +
                "CountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoDependenteCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsTransacaoDependenteCounting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteNoA" +
                "ssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteNoAssociationsRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoDependenteNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoDependenteNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetTcsTransacaoDependenteNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenu", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenu(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenu(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntitySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntitySearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntit" +
                "ySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntitySear" +
                "chId", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntit" +
                "ySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuByEntitySearchId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntitySear" +
                "chIdNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntitySearchIdNoAs" +
                "sociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntit" +
                "ySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntitySear" +
                "chNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntitySearchNoAsso" +
                "ciationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuByEntit" +
                "ySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChild", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuChild(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetTcsTransacaoMenuChild(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEntit" +
                "ySearch", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEntitySearchResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEnti" +
                "tySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuChildByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetTcsTransacaoMenuChildByEntitySearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEnti" +
                "tySearchId", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEntitySearchIdResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEnti" +
                "tySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuChildByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetTcsTransacaoMenuChildByEntitySearchId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEnti" +
                "tySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEntitySear" +
                "chIdNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEnti" +
                "tySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuChildByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetTcsTransacaoMenuChildByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEnti" +
                "tySearchNoAssociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEntitySearch" +
                "NoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildByEnti" +
                "tySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuChildByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetTcsTransacaoMenuChildByEntitySearchNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildCounti" +
                "ng", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildCo" +
                "untingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuChildCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsTransacaoMenuChildCounting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildNoAss" +
                "ociations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildNoAssociationsRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuChildNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuChildNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenuChild> EndGetTcsTransacaoMenuChildNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Count operation for TcsTransacaoMenu.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuCounting", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuCountingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuCount" +
                "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            int EndGetTcsTransacaoMenuCounting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuNoAsso" +
                "ciations", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoMenuNoA" +
                "ssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoMenuNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoMenu> EndGetTcsTransacaoMenuNoAssociations(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoNoAssociati" +
                "ons", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoNoAssociationsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTcsTransacaoNoAssocia" +
                "tionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTcsTransacaoNoAssociations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacao> EndGetTcsTransacaoNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Single-Guid operation behind GetTransacaoDependenteQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/GetTransacaoDependente", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/GetTransacaoDependenteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/GetTransacaoDependenteD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTransacaoDependente(System.Guid uidTransacao, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for GetTransacaoDependente; its rows go to the container's
            /// TcsTransacaoDependente set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TcsTransacaoDependente> EndGetTransacaoDependente(System.IAsyncResult result);
            
            /// <summary>
            /// POST operation behind both RemoveEntitySearchId overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/RemoveEntitySearchIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/RemoveEntitySearchIdD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// void End for RemoveEntitySearchId.
            /// </summary>
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// No method on this context calls SubmitChanges by name. The DomainContext base uses
            /// it when the caller submits, sending ChangeSetEntry items that describe adds, edits
            /// and removes in the five editable sets.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsTransacaoDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsTransacaoDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TcsTransacaoDomainService/SubmitChangesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the service's outcome for each submitted change, such as
            /// updated values or validation errors, which the base applies back to the client
            /// entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
