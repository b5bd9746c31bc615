using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Client;
using Beltaro.Tools;
using System.Windows;
using System.Linq;

namespace Beltaro.ETL9003.BO.ManterEtlTipos
{
    /// <summary>
    /// The DomainContext corresponding to the 'ManterEtlTiposDomainService' DomainService.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewManterEtlTiposDomainService")]
    public sealed class ManterEtlTiposDomainContext : System.ServiceModel.DomainServices.Client.DomainContext
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ManterEtlTiposDomainContext"/> class.
        /// </summary>
        public ManterEtlTiposDomainContext() : 
                this(new WebDomainClient<IManterEtlTiposDomainServiceContract>(new System.Uri("Beltaro-ETL9003-BO-ManterEtlTipos-ManterEtlTiposDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ManterEtlTiposDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public ManterEtlTiposDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IManterEtlTiposDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ManterEtlTiposDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for data operations.</param>
        public ManterEtlTiposDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // This runs only when the DomainClient argument is not statically typed as
            // WebDomainClient of the contract. The default and Uri constructors pass a
            // WebDomainClient of the contract, so overload resolution sends them to the
            // service-bus constructor, and the relative or given URI is not the address used.
            // OnCreated casts DomainClient to WebDomainClient of the contract, so any other
            // DomainClient type throws InvalidCastException here.
            this.OnCreated();
        }

        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of <see cref="LjLxEtlTipo"/> entities that can be
        /// queried and operated upon using the 'LjLxEtlTipos' DomainService operations.
        /// </summary>
        /// <remarks>
        /// LjLxEtlTipos
        /// </remarks>
        public EntitySet<LjLxEtlTipo> LjLxEtlTipos
        {
            get
            {
                // GetEntitySet throws if LjLxEtlTipo was not registered in
                // ManterEtlTiposDomainContextEntityContainer.
                return base.EntityContainer.GetEntitySet<LjLxEtlTipo>();
            }
        }

        /// <summary>
        /// Gets an <see cref="EntitySet{T}"/> of <see cref="LjLxEtlTipoRetornaId"/> entities that can be
        /// queried and operated upon using the 'LjLxEtlTipoRetornaIds' DomainService operations.
        /// </summary>
        public EntitySet<LjLxEtlTipoRetornaId> LjLxEtlTipoRetornaIds
        {
            get
            {
                // GetEntitySet throws if LjLxEtlTipoRetornaId was not registered in the container.
                return base.EntityContainer.GetEntitySet<LjLxEtlTipoRetornaId>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'ClearJsonLjLxEtlTipo' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> ClearJsonLjLxEtlTipoQuery()
        {
            // ValidateMethod checks the name and parameters against the generated operation before
            // the query is built. With null, the operation must take no parameters.
            this.ValidateMethod("ClearJsonLjLxEtlTipoQuery", null);
            // In CreateQuery the third argument is hasSideEffects and the fourth is isComposable.
            // false here means the query goes as an HTTP GET, which matches the WebGet attribute
            // on BeginClearJsonLjLxEtlTipo in the contract. If the flag and the attribute
            // disagree, the call does not reach the operation.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("ClearJsonLjLxEtlTipo", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'ClearJsonLjLxEtlTipoRetornaId' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> ClearJsonLjLxEtlTipoRetornaIdQuery()
        {
            this.ValidateMethod("ClearJsonLjLxEtlTipoRetornaIdQuery", null);
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("ClearJsonLjLxEtlTipoRetornaId", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'ClearLjLxEtlTipo' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> ClearLjLxEtlTipoQuery()
        {
            this.ValidateMethod("ClearLjLxEtlTipoQuery", null);
            // hasSideEffects is true, so this is sent as a POST. The contract method has no
            // WebGet, and the two must stay in step.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("ClearLjLxEtlTipo", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'ClearLjLxEtlTipoRetornaId' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> ClearLjLxEtlTipoRetornaIdQuery()
        {
            this.ValidateMethod("ClearLjLxEtlTipoRetornaIdQuery", null);
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("ClearLjLxEtlTipoRetornaId", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonLjLxEtlTipo' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetJsonLjLxEtlTipoQuery()
        {
            this.ValidateMethod("GetJsonLjLxEtlTipoQuery", null);
            // GET query, paired with the WebGet on BeginGetJsonLjLxEtlTipo.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetJsonLjLxEtlTipo", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonLjLxEtlTipoByEntitySearch' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetJsonLjLxEtlTipoByEntitySearchQuery(string serializedEntitySearch)
        {
            // Dictionary keys must equal the server parameter names exactly. They are bound by
            // name, not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjLxEtlTipoByEntitySearchQuery", parameters);
            // GET query. The search string travels in the URL, so a long serialized search can
            // exceed URL length limits that the POST variants avoid.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetJsonLjLxEtlTipoByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonLjLxEtlTipoByEntitySearchNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetJsonLjLxEtlTipoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjLxEtlTipoByEntitySearchNoAssociationsQuery", parameters);
            // GET variant without associations. The serializedEntitySearch goes in the URL.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetJsonLjLxEtlTipoByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonLjLxEtlTipoNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetJsonLjLxEtlTipoNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonLjLxEtlTipoNoAssociationsQuery", null);
            // GET, no parameters. This pairs with the WebGet on
            // BeginGetJsonLjLxEtlTipoNoAssociations.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetJsonLjLxEtlTipoNoAssociations", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonLjLxEtlTipoRetornaId' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetJsonLjLxEtlTipoRetornaIdQuery()
        {
            this.ValidateMethod("GetJsonLjLxEtlTipoRetornaIdQuery", null);
            // GET query for the RetornaId entity type.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetJsonLjLxEtlTipoRetornaId", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonLjLxEtlTipoRetornaIdByEntitySearch' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetJsonLjLxEtlTipoRetornaIdByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjLxEtlTipoRetornaIdByEntitySearchQuery", parameters);
            // GET query. The serialized search is carried in the URL.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetJsonLjLxEtlTipoRetornaIdByEntitySearch", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociationsQuery", parameters);
            // GET query without associations. The serialized search is carried in the URL.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociations", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonLjLxEtlTipoRetornaIdNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetJsonLjLxEtlTipoRetornaIdNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonLjLxEtlTipoRetornaIdNoAssociationsQuery", null);
            // GET, no parameters, for the RetornaId type without associations.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetJsonLjLxEtlTipoRetornaIdNoAssociations", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonPagedLjLxEtlTipo' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetJsonPagedLjLxEtlTipoQuery(string serializedEntitySearch, int skip, int take)
        {
            // skip and take are passed unchanged. For example, skip 40 with take 20 asks for the
            // third page of 20 rows. No range checks are applied on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedLjLxEtlTipoQuery", parameters);
            // GET, so skip, take and the search all go in the query string.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetJsonPagedLjLxEtlTipo", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetJsonPagedLjLxEtlTipoRetornaId' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetJsonPagedLjLxEtlTipoRetornaIdQuery(string serializedEntitySearch, int skip, int take)
        {
            // Same paging parameters as GetJsonPagedLjLxEtlTipoQuery, for the RetornaId type.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedLjLxEtlTipoRetornaIdQuery", parameters);
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetJsonPagedLjLxEtlTipoRetornaId", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipo' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetLjLxEtlTipoQuery()
        {
            // POST query, no parameters. The results are loaded into the LjLxEtlTipos entity set.
            this.ValidateMethod("GetLjLxEtlTipoQuery", null);
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetLjLxEtlTipo", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoByEntitySearch' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjLxEtlTipoByEntitySearchQuery", parameters);
            // POST variant of the search query. The search string goes in the message body, not
            // the URL.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetLjLxEtlTipoByEntitySearch", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoByEntitySearchId' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // The Guid refers to a search registered earlier through AddEntitySearchId or
            // SetEntitySearchId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjLxEtlTipoByEntitySearchIdQuery", parameters);
            // POST query that selects by a registered search id instead of a serialized search.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetLjLxEtlTipoByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoByEntitySearchIdNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjLxEtlTipoByEntitySearchIdNoAssociationsQuery", parameters);
            // Selects by a registered search id and returns rows without associations.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetLjLxEtlTipoByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoByEntitySearchNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjLxEtlTipoByEntitySearchNoAssociationsQuery", parameters);
            // POST search that returns rows without associations.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetLjLxEtlTipoByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetLjLxEtlTipoNoAssociationsQuery()
        {
            this.ValidateMethod("GetLjLxEtlTipoNoAssociationsQuery", null);
            // POST, no parameters, without associations.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetLjLxEtlTipoNoAssociations", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoRetornaId' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdQuery()
        {
            this.ValidateMethod("GetLjLxEtlTipoRetornaIdQuery", null);
            // POST, no parameters. The results are loaded into the LjLxEtlTipoRetornaIds set.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetLjLxEtlTipoRetornaId", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoRetornaIdByEntitySearch' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjLxEtlTipoRetornaIdByEntitySearchQuery", parameters);
            // POST search for the RetornaId type.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetLjLxEtlTipoRetornaIdByEntitySearch", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoRetornaIdByEntitySearchId' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjLxEtlTipoRetornaIdByEntitySearchIdQuery", parameters);
            // Selects by a registered search id for the RetornaId type.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetLjLxEtlTipoRetornaIdByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociationsQuery", parameters);
            // Selects by a registered search id for the RetornaId type, without associations.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociationsQuery", parameters);
            // POST search for the RetornaId type without associations.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetLjLxEtlTipoRetornaIdNoAssociations' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdNoAssociationsQuery()
        {
            this.ValidateMethod("GetLjLxEtlTipoRetornaIdNoAssociationsQuery", null);
            // POST, no parameters, for the RetornaId type without associations.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetLjLxEtlTipoRetornaIdNoAssociations", null, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetPagedLjLxEtlTipo' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> GetPagedLjLxEtlTipoQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paging values go to the server unchanged. For example, skip 0 with take 50 asks for
            // the first 50 rows.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedLjLxEtlTipoQuery", parameters);
            // POST paging, so skip, take and the search go in the body.
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo>("GetPagedLjLxEtlTipo", parameters, true, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to invoke the 'GetPagedLjLxEtlTipoRetornaId' operation, which returns a sequence of entities from the underlying data source.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be further composed before execution.</returns>
        public EntityQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> GetPagedLjLxEtlTipoRetornaIdQuery(string serializedEntitySearch, int skip, int take)
        {
            // Same paging contract as GetPagedLjLxEtlTipoQuery, for the RetornaId type.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedLjLxEtlTipoRetornaIdQuery", parameters);
            return base.CreateQuery<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId>("GetPagedLjLxEtlTipoRetornaId", parameters, true, true);
        }

        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the operation.</returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            // This registers a search definition under a Guid so that the ByEntitySearchId queries
            // can refer to it later.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // In InvokeOperation the fourth argument is hasSideEffects. true means the call is
            // sent as a POST. typeof(void) matches the void EndAddEntitySearchId.
            return base.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the operation.</returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // This overload passes no callback. The caller must watch the returned InvokeOperation
            // for completion and errors.
            return base.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the operation.</returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // hasSideEffects is false, so this is a GET. That matches the WebGet on
            // BeginGetJsonMetaData.
            return base.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the operation.</returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // Same GET call without a callback.
            return base.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, null, null);
        }

        /// <summary>
        /// Invokes the 'GetLjLxEtlTipoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that represents the operation.</returns>
        public InvokeOperation<int> GetLjLxEtlTipoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // Returns an int count for the same serializedEntitySearch format that the paged
            // queries use.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjLxEtlTipoCounting", parameters);
            // Sent as a POST. The int type must match EndGetLjLxEtlTipoCounting.
            return base.InvokeOperation<int>("GetLjLxEtlTipoCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetLjLxEtlTipoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that represents the operation.</returns>
        public InvokeOperation<int> GetLjLxEtlTipoCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjLxEtlTipoCounting", parameters);
            // Overload without a callback. The result becomes available on the returned operation.
            return base.InvokeOperation<int>("GetLjLxEtlTipoCounting", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetLjLxEtlTipoRetornaIdCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that represents the operation.</returns>
        public InvokeOperation<int> GetLjLxEtlTipoRetornaIdCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // Count for the RetornaId type. The search format is the same as for the RetornaId
            // paged queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjLxEtlTipoRetornaIdCounting", parameters);
            // Sent as a POST. The int type must match EndGetLjLxEtlTipoRetornaIdCounting.
            return base.InvokeOperation<int>("GetLjLxEtlTipoRetornaIdCounting", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetLjLxEtlTipoRetornaIdCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that represents the operation.</returns>
        public InvokeOperation<int> GetLjLxEtlTipoRetornaIdCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjLxEtlTipoRetornaIdCounting", parameters);
            return base.InvokeOperation<int>("GetLjLxEtlTipoRetornaIdCounting", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the operation.</returns>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // Non-JSON counterpart of GetJsonMetaData. It is sent as a POST because hasSideEffects
            // is true, and the contract has no WebGet for it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // The string return type must match EndGetMetaData.
            return base.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the operation.</returns>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return base.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the operation.</returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            // Removes a search registered through AddEntitySearchId. After this, the
            // ByEntitySearchId queries no longer have that id to refer to.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            // Sent as a POST. typeof(void) matches EndRemoveEntitySearchId.
            return base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the operation.</returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return base.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called by the DomainContext base to build the container. Both entity sets must exist
            // there before the EntitySet properties are read.
            return new ManterEtlTiposDomainContextEntityContainer();
        }

        /// <summary>
        /// The BusinessControl of this ManterEtlTiposDomainContext.
        /// </summary>
        public IBusinessContextControl BusinessControl { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ManterEtlTiposDomainContext"/> class, always connecting through the service bus address of the business.
        /// </summary>
        /// <param name="domainClient">Not used; a client for the service bus address is created instead.</param>
		public ManterEtlTiposDomainContext(WebDomainClient<IManterEtlTiposDomainServiceContract> domainClient) : 
				base(new WebDomainClient<IManterEtlTiposDomainServiceContract>(new System.Uri(Application.Current.GetServiceBusAddress("Beltaro.ETL9003.BO") + "Beltaro-ETL9003-BO-ManterEtlTipos-ManterEtlTiposDomainService.svc", System.UriKind.Absolute)))
		{
			((WebDomainClient<IManterEtlTiposDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
			((WebDomainClient<IManterEtlTiposDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(8, 0, 0);
			((WebDomainClient<IManterEtlTiposDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.CloseTimeout = new TimeSpan(0, 30, 0);
			((WebDomainClient<IManterEtlTiposDomainServiceContract>)this.DomainClient).ChannelFactory.Endpoint.Binding.OpenTimeout = new TimeSpan(0, 30, 0);
			// Runs after the four binding timeouts are set, so the endpoint already carries them
			// when the behavior is added. Sends and opens may take 30 minutes, and a reply may
			// take up to 8 hours, so long ETL queries are not cut off by the binding defaults.
			this.OnCreated();
		}
        /// <summary>
        /// Adds a ContextFlowEndpointBehavior to the channel endpoint. Every constructor path calls
        /// this exactly once, so each context instance gets one behavior. The cast requires
        /// DomainClient to be a WebDomainClient of IManterEtlTiposDomainServiceContract.
        /// </summary>
        private void OnCreated()
        {
            // The cast fails if the context was built from any other DomainClient.
            var domainClientWeb = (WebDomainClient<Beltaro.ETL9003.BO.ManterEtlTipos.ManterEtlTiposDomainContext.IManterEtlTiposDomainServiceContract>)this.DomainClient;
            var cfBehavior = new ContextFlowEndpointBehavior();
            // The behavior must be added before the first query or invoke opens the channel. After
            // that, the ChannelFactory endpoint no longer accepts behavior changes.
            domainClientWeb.ChannelFactory.Endpoint.Behaviors.Add(cfBehavior);
        }

        #region Silverlight Extensions

        /// <summary>Set entity search id in busines</summary>
        /// <param name="entitySearchId">The value of entitySearchId</param>
        /// <param name="searchDefinition">The value of searchDefinition</param>
        public void SetEntitySearchId(Guid entitySearchId, string searchDefinition, Action<bool> completed)
        {
            // The callback receives result.HasError, so true means the search was not registered
            // and false means it succeeded. This is the reverse of a success flag. The error is
            // shown to the user before completed is invoked.
            this.AddEntitySearchId(entitySearchId, searchDefinition, result =>
            {
                // The error is marked as handled. RIA Services treats an operation error as
                // unhandled after the callback returns unless MarkErrorAsHandled is called.
                if (result.HasError)
                {
                    Application.Current.ShowException(result.Error);
                    result.MarkErrorAsHandled();
                }

                // completed is optional. When it is null, the caller gets no signal beyond the
                // shown exception.
                if (completed != null)
                    completed(result.HasError);
            }, null);
        }

        /// <summary>Delete entity search id in busines</summary>
        /// <param name="entitySearchId">The value of entitySearchId</param>
        public void DeleteEntitySearchId(Guid entitySearchId)
        {
            // This is fire-and-forget. The caller gets no completion notice, and failures surface
            // only through ShowException.
            this.RemoveEntitySearchId(entitySearchId, result =>
            {
                if (result.HasError)
                {
                    Application.Current.ShowException(result.Error);
                    result.MarkErrorAsHandled();
                }
            }, null);
        }

        /// <summary>
        /// Método adicionado para preservar a assinatura do método GetByExample que é utilizada na funcionalidade de Master-Detail do RIA
        /// </summary>
        public EntityQuery<LjLxEtlTipo> GetLjLxEtlTipoByExample(LjLxEtlTipo entity)
        {
            // Builds the search from the example entity, then serializes the list as the
            // serializedEntitySearch string. It reuses the same server operation as
            // GetLjLxEtlTipoByEntitySearchQuery, so both paths must stay in the same format.
            var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            // The string produced here has to deserialize on the server as List<EntitySearch>.
            // Changing the generic argument breaks that contract.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

            // The result is a composable query that has side effects, so it is sent as a POST
            // rather than a GET.
            return GetLjLxEtlTipoByEntitySearchQuery(serializedEntitySearch);
        }

        /// <summary>
        /// Método adicionado para preservar a assinatura do método GetByExample que é utilizada na funcionalidade de Master-Detail do RIA
        /// </summary>
        public EntityQuery<LjLxEtlTipo> GetLjLxEtlTipoByExampleNoAssociations(LjLxEtlTipo entity)
        {
            // Same as GetLjLxEtlTipoByExample, but it targets the NoAssociations operation, which
            // returns the entity without its associations.
            var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

            return GetLjLxEtlTipoByEntitySearchNoAssociationsQuery(serializedEntitySearch);
        }

        /// <summary>
        /// Método adicionado para preservar a assinatura do método GetByExample que é utilizada na funcionalidade de Master-Detail do RIA
        /// </summary>
        public EntityQuery<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByExample(LjLxEtlTipoRetornaId entity)
        {
            // Same pattern applied to LjLxEtlTipoRetornaId. The serialized form is still
            // List<EntitySearch>.
            var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

            return GetLjLxEtlTipoRetornaIdByEntitySearchQuery(serializedEntitySearch);
        }

        /// <summary>
        /// Método adicionado para preservar a assinatura do método GetByExample que é utilizada na funcionalidade de Master-Detail do RIA
        /// </summary>
        public EntityQuery<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByExampleNoAssociations(LjLxEtlTipoRetornaId entity)
        {
            // Same pattern for LjLxEtlTipoRetornaId through the NoAssociations operation.
            var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

            return GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociationsQuery(serializedEntitySearch);
        }
        #endregion

        /// <summary>
        /// The EntityContainer that holds all the entities and entity sets for the current DomainContext.
        /// </summary>
        internal sealed class ManterEtlTiposDomainContextEntityContainer : EntityContainer
        {

            /// <summary>
            /// Both sets are created with EntitySetOperations.All, so add, edit and remove are
            /// allowed on the client. The changes are sent through BeginSubmitChanges.
            /// </summary>
            public ManterEtlTiposDomainContextEntityContainer()
            {
                this.CreateEntitySet<LjLxEtlTipo>(EntitySetOperations.All);
                this.CreateEntitySet<LjLxEtlTipoRetornaId>(EntitySetOperations.All);
            }
        }

        /// <summary>
        /// Defines the operations implemented by the 'ManterEtlTipos' DomainService.
        /// </summary>
        [ServiceContract()]
        public interface IManterEtlTiposDomainServiceContract
        {
    
            /// <summary>
            /// The Action and ReplyAction URIs must equal the server's URIs exactly. WCF dispatches
            /// on these strings, not on the method names.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/AddEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// void here pairs with typeof(void) in InvokeOperation.
            /// </summary>
            void EndAddEntitySearchId(System.IAsyncResult result);
    
            /// <summary>
            /// Only the operations marked with WebGet accept GET. Their client calls must pass
            /// hasSideEffects false.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/ClearJsonLjLxEtlTipo", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/ClearJsonLjLxEtlTipoResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/ClearJsonLjLxEtlTipoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonLjLxEtlTipo(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndClearJsonLjLxEtlTipo(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/ClearJsonLjLxEtlTipoRetornaId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/ClearJsonLjLxEtlTipoRetornaIdResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/ClearJsonLjLxEtlTipoRetornaIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearJsonLjLxEtlTipoRetornaId(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndClearJsonLjLxEtlTipoRetornaId(System.IAsyncResult result);
    
            /// <summary>
            /// There is no WebGet on this operation, so it is reached only by POST, which matches
            /// hasSideEffects true in ClearLjLxEtlTipoQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/ClearLjLxEtlTipo", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/ClearLjLxEtlTipoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/ClearLjLxEtlTipoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearLjLxEtlTipo(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndClearLjLxEtlTipo(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/ClearLjLxEtlTipoRetornaId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/ClearLjLxEtlTipoRetornaIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/ClearLjLxEtlTipoRetornaIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginClearLjLxEtlTipoRetornaId(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndClearLjLxEtlTipoRetornaId(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipo", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjLxEtlTipo(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetJsonLjLxEtlTipo(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoByEntitySearch", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjLxEtlTipoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetJsonLjLxEtlTipoByEntitySearch(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoByEntitySearchNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjLxEtlTipoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetJsonLjLxEtlTipoByEntitySearchNoAssociations(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjLxEtlTipoNoAssociations(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetJsonLjLxEtlTipoNoAssociations(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjLxEtlTipoRetornaId(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetJsonLjLxEtlTipoRetornaId(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdByEntitySearch", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjLxEtlTipoRetornaIdByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetJsonLjLxEtlTipoRetornaIdByEntitySearch(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociations(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonLjLxEtlTipoRetornaIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonLjLxEtlTipoRetornaIdNoAssociations(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetJsonLjLxEtlTipoRetornaIdNoAssociations(System.IAsyncResult result);
    
            /// <summary>
            /// WebGet lets GetJsonMetaData go as a GET, which matches its false hasSideEffects
            /// flag.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonMetaDataResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// The return type must match typeof(string) passed in GetJsonMetaData.
            /// </summary>
            string EndGetJsonMetaData(System.IAsyncResult result);
    
            /// <summary>
            /// A GET operation with skip and take. All values are serialized into the URL.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonPagedLjLxEtlTipo", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonPagedLjLxEtlTipoResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonPagedLjLxEtlTipoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedLjLxEtlTipo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetJsonPagedLjLxEtlTipo(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonPagedLjLxEtlTipoRetornaId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetJsonPagedLjLxEtlTipoRetornaIdResponse")]
            [System.ServiceModel.Web.WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetJsonPagedLjLxEtlTipoRetornaIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJsonPagedLjLxEtlTipoRetornaId(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetJsonPagedLjLxEtlTipoRetornaId(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipo", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipo(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetLjLxEtlTipo(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearch", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetLjLxEtlTipoByEntitySearch(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetLjLxEtlTipoByEntitySearchId(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetLjLxEtlTipoByEntitySearchIdNoAssociations(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetLjLxEtlTipoByEntitySearchNoAssociations(System.IAsyncResult result);
    
            /// <summary>
            /// The int result pairs with InvokeOperation&lt;int&gt; in GetLjLxEtlTipoCounting.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoCounting", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            int EndGetLjLxEtlTipoCounting(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoNoAssociations(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetLjLxEtlTipoNoAssociations(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoRetornaId(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetLjLxEtlTipoRetornaId(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearch", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoRetornaIdByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetLjLxEtlTipoRetornaIdByEntitySearch(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoRetornaIdByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetLjLxEtlTipoRetornaIdByEntitySearchId(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociations(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdCounting", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdCountingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoRetornaIdCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
    
            int EndGetLjLxEtlTipoRetornaIdCounting(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdNoAssociations", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdNoAssociationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetLjLxEtlTipoRetornaIdNoAssociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLjLxEtlTipoRetornaIdNoAssociations(System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetLjLxEtlTipoRetornaIdNoAssociations(System.IAsyncResult result);
    
            /// <summary>
            /// There is no WebGet, so GetMetaData is POST only.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetMetaData", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetMetaDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
    
            string EndGetMetaData(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetPagedLjLxEtlTipo", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetPagedLjLxEtlTipoResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetPagedLjLxEtlTipoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedLjLxEtlTipo(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo> EndGetPagedLjLxEtlTipo(System.IAsyncResult result);
    
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/GetPagedLjLxEtlTipoRetornaId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/GetPagedLjLxEtlTipoRetornaIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/GetPagedLjLxEtlTipoRetornaIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPagedLjLxEtlTipoRetornaId(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
    
            QueryResult<Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId> EndGetPagedLjLxEtlTipoRetornaId(System.IAsyncResult result);
    
            /// <summary>
            /// void result, paired with typeof(void) in RemoveEntitySearchId.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/RemoveEntitySearchIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/RemoveEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
    
            void EndRemoveEntitySearchId(System.IAsyncResult result);
    
            /// <summary>
            /// SubmitChanges carries the change set from the entity sets that the container opened
            /// with EntitySetOperations.All.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ManterEtlTiposDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ManterEtlTiposDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ManterEtlTiposDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
    
            /// <summary>
            /// The returned entries carry the server results for each submitted change.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
