namespace Beltaro.TCS0101.BO.TcsFiltro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    /// <summary>
    /// The 'TcsFiltroDomainContext' DomainContext.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsFiltroDomainService")]
    public sealed partial class TcsFiltroDomainContext : DomainContext
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsFiltroDomainContext"/> class.
        /// </summary>
        public TcsFiltroDomainContext() : 
                this(new WebDomainClient<ITcsFiltroDomainServiceContract>(new System.Uri("Beltaro-TCS0101-BO-TcsFiltro-TcsFiltroDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsFiltroDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public TcsFiltroDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITcsFiltroDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsFiltroDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public TcsFiltroDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            this.OnCreated();
        }
        
        #region Entity Set Properties
        /// <summary>
        /// Gets the <see cref="FilterExpressions"/> entity set.
        /// </summary>
        public EntitySet<FilterExpressions> FilterExpressions
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FilterExpressions>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="TcsFiltro"/> entity set.
        /// </summary>
        public EntitySet<TcsFiltro> TcsFiltros
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TcsFiltro>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="LookUpParams"/> entity set.
        /// </summary>
        public EntitySet<LookUpParams> LookUpParams
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpParams>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="LookUpTables"/> entity set.
        /// </summary>
        public EntitySet<LookUpTables> LookUpTables
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpTables>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="LookUpTcsObjetoFiltro"/> entity set.
        /// </summary>
        public EntitySet<LookUpTcsObjetoFiltro> LookUpTcsObjetoFiltros
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpTcsObjetoFiltro>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="LookUpTcsUsuario"/> entity set.
        /// </summary>
        public EntitySet<LookUpTcsUsuario> LookUpTcsUsuarios
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LookUpTcsUsuario>();
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Creates a new Query operation for the 'ClearFilterExpressions' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> ClearFilterExpressionsQuery()
        {
            this.ValidateMethod("ClearFilterExpressionsQuery", null);
            return base.CreateQuery<FilterExpressions>("ClearFilterExpressions", null, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'ClearJsonFilterExpressions' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> ClearJsonFilterExpressionsQuery()
        {
            this.ValidateMethod("ClearJsonFilterExpressionsQuery", null);
            return base.CreateQuery<FilterExpressions>("ClearJsonFilterExpressions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'ClearJsonTcsFiltro' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> ClearJsonTcsFiltroQuery()
        {
            this.ValidateMethod("ClearJsonTcsFiltroQuery", null);
            return base.CreateQuery<TcsFiltro>("ClearJsonTcsFiltro", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'ClearTcsFiltro' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> ClearTcsFiltroQuery()
        {
            this.ValidateMethod("ClearTcsFiltroQuery", null);
            return base.CreateQuery<TcsFiltro>("ClearTcsFiltro", null, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetAllJsonLookUpParams' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpParams> GetAllJsonLookUpParamsQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpParamsQuery", null);
            return base.CreateQuery<LookUpParams>("GetAllJsonLookUpParams", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetAllJsonLookUpTables' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTables> GetAllJsonLookUpTablesQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTablesQuery", null);
            return base.CreateQuery<LookUpTables>("GetAllJsonLookUpTables", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetAllJsonLookUpTcsObjetoFiltro' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsObjetoFiltro> GetAllJsonLookUpTcsObjetoFiltroQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsObjetoFiltroQuery", null);
            return base.CreateQuery<LookUpTcsObjetoFiltro>("GetAllJsonLookUpTcsObjetoFiltro", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetAllJsonLookUpTcsUsuario' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuarioQuery()
        {
            this.ValidateMethod("GetAllJsonLookUpTcsUsuarioQuery", null);
            return base.CreateQuery<LookUpTcsUsuario>("GetAllJsonLookUpTcsUsuario", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetAllLookUpParams' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpParams> GetAllLookUpParamsQuery()
        {
            this.ValidateMethod("GetAllLookUpParamsQuery", null);
            return base.CreateQuery<LookUpParams>("GetAllLookUpParams", null, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetAllLookUpTables' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTables> GetAllLookUpTablesQuery()
        {
            this.ValidateMethod("GetAllLookUpTablesQuery", null);
            return base.CreateQuery<LookUpTables>("GetAllLookUpTables", null, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetAllLookUpTcsObjetoFiltro' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsObjetoFiltro> GetAllLookUpTcsObjetoFiltroQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsObjetoFiltroQuery", null);
            return base.CreateQuery<LookUpTcsObjetoFiltro>("GetAllLookUpTcsObjetoFiltro", null, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetAllLookUpTcsUsuario' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsUsuario> GetAllLookUpTcsUsuarioQuery()
        {
            this.ValidateMethod("GetAllLookUpTcsUsuarioQuery", null);
            return base.CreateQuery<LookUpTcsUsuario>("GetAllLookUpTcsUsuario", null, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetFilterExpressions' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetFilterExpressionsQuery()
        {
            this.ValidateMethod("GetFilterExpressionsQuery", null);
            return base.CreateQuery<FilterExpressions>("GetFilterExpressions", null, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetFilterExpressionsByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetFilterExpressionsByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetFilterExpressionsByEntitySearchQuery", parameters);
            return base.CreateQuery<FilterExpressions>("GetFilterExpressionsByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetFilterExpressionsByEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetFilterExpressionsByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetFilterExpressionsByEntitySearchIdQuery", parameters);
            return base.CreateQuery<FilterExpressions>("GetFilterExpressionsByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetFilterExpressionsByEntitySearchIdNoAssociations' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetFilterExpressionsByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetFilterExpressionsByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<FilterExpressions>("GetFilterExpressionsByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetFilterExpressionsByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetFilterExpressionsByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetFilterExpressionsByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<FilterExpressions>("GetFilterExpressionsByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetFilterExpressionsNoAssociations' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetFilterExpressionsNoAssociationsQuery()
        {
            this.ValidateMethod("GetFilterExpressionsNoAssociationsQuery", null);
            return base.CreateQuery<FilterExpressions>("GetFilterExpressionsNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonFilterExpressions' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetJsonFilterExpressionsQuery()
        {
            this.ValidateMethod("GetJsonFilterExpressionsQuery", null);
            return base.CreateQuery<FilterExpressions>("GetJsonFilterExpressions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonFilterExpressionsByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetJsonFilterExpressionsByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonFilterExpressionsByEntitySearchQuery", parameters);
            return base.CreateQuery<FilterExpressions>("GetJsonFilterExpressionsByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonFilterExpressionsByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetJsonFilterExpressionsByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonFilterExpressionsByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<FilterExpressions>("GetJsonFilterExpressionsByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonFilterExpressionsNoAssociations' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetJsonFilterExpressionsNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonFilterExpressionsNoAssociationsQuery", null);
            return base.CreateQuery<FilterExpressions>("GetJsonFilterExpressionsNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonLookUpParams' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpParams> GetJsonLookUpParamsQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpParamsQuery", parameters);
            return base.CreateQuery<LookUpParams>("GetJsonLookUpParams", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonLookUpTables' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTables> GetJsonLookUpTablesQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTablesQuery", parameters);
            return base.CreateQuery<LookUpTables>("GetJsonLookUpTables", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonLookUpTcsObjetoFiltro' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsObjetoFiltro> GetJsonLookUpTcsObjetoFiltroQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsObjetoFiltroQuery", parameters);
            return base.CreateQuery<LookUpTcsObjetoFiltro>("GetJsonLookUpTcsObjetoFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonLookUpTcsUsuario' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsUsuario> GetJsonLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            this.ValidateMethod("GetJsonLookUpTcsUsuarioQuery", parameters);
            return base.CreateQuery<LookUpTcsUsuario>("GetJsonLookUpTcsUsuario", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonPagedFilterExpressions' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetJsonPagedFilterExpressionsQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedFilterExpressionsQuery", parameters);
            return base.CreateQuery<FilterExpressions>("GetJsonPagedFilterExpressions", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonPagedTcsFiltro' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetJsonPagedTcsFiltroQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedTcsFiltroQuery", parameters);
            return base.CreateQuery<TcsFiltro>("GetJsonPagedTcsFiltro", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonTcsFiltro' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetJsonTcsFiltroQuery()
        {
            this.ValidateMethod("GetJsonTcsFiltroQuery", null);
            return base.CreateQuery<TcsFiltro>("GetJsonTcsFiltro", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonTcsFiltroByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetJsonTcsFiltroByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsFiltroByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsFiltro>("GetJsonTcsFiltroByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonTcsFiltroByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetJsonTcsFiltroByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsFiltroByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsFiltro>("GetJsonTcsFiltroByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetJsonTcsFiltroNoAssociations' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetJsonTcsFiltroNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonTcsFiltroNoAssociationsQuery", null);
            return base.CreateQuery<TcsFiltro>("GetJsonTcsFiltroNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetLookUpParams' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpParams> GetLookUpParamsQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpParamsQuery", parameters);
            return base.CreateQuery<LookUpParams>("GetLookUpParams", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetLookUpParamsByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpParams> GetLookUpParamsByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpParamsByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpParams>("GetLookUpParamsByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetLookUpTables' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTables> GetLookUpTablesQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTablesQuery", parameters);
            return base.CreateQuery<LookUpTables>("GetLookUpTables", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetLookUpTablesByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTables> GetLookUpTablesByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTablesByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpTables>("GetLookUpTablesByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetLookUpTcsObjetoFiltro' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsObjetoFiltro> GetLookUpTcsObjetoFiltroQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsObjetoFiltroQuery", parameters);
            return base.CreateQuery<LookUpTcsObjetoFiltro>("GetLookUpTcsObjetoFiltro", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetLookUpTcsObjetoFiltroByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsObjetoFiltro> GetLookUpTcsObjetoFiltroByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsObjetoFiltroByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpTcsObjetoFiltro>("GetLookUpTcsObjetoFiltroByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetLookUpTcsUsuario' operation.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioQuery", parameters);
            return base.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuario", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetLookUpTcsUsuarioByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioByEntitySearchQuery", parameters);
            return base.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuarioByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetPagedFilterExpressions' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<FilterExpressions> GetPagedFilterExpressionsQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedFilterExpressionsQuery", parameters);
            return base.CreateQuery<FilterExpressions>("GetPagedFilterExpressions", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetPagedTcsFiltro' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetPagedTcsFiltroQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsFiltroQuery", parameters);
            return base.CreateQuery<TcsFiltro>("GetPagedTcsFiltro", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetTcsFiltro' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetTcsFiltroQuery()
        {
            this.ValidateMethod("GetTcsFiltroQuery", null);
            return base.CreateQuery<TcsFiltro>("GetTcsFiltro", null, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetTcsFiltroByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetTcsFiltroByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsFiltro>("GetTcsFiltroByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetTcsFiltroByEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetTcsFiltroByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsFiltroByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsFiltro>("GetTcsFiltroByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetTcsFiltroByEntitySearchIdNoAssociations' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetTcsFiltroByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsFiltroByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsFiltro>("GetTcsFiltroByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetTcsFiltroByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetTcsFiltroByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsFiltro>("GetTcsFiltroByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new Query operation for the 'GetTcsFiltroNoAssociations' operation.
        /// </summary>
        /// <returns>A new EntityQuery instance.</returns>
        public EntityQuery<TcsFiltro> GetTcsFiltroNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsFiltroNoAssociationsQuery", null);
            return base.CreateQuery<TcsFiltro>("GetTcsFiltroNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetFilterExpressionsCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<int> GetFilterExpressionsCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetFilterExpressionsCounting", parameters);
            return this.InvokeOperation<int>("GetFilterExpressionsCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetFilterExpressionsCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<int> GetFilterExpressionsCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetFilterExpressionsCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetFilterExpressionsCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsFiltroCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<int> GetTcsFiltroCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroCounting", parameters);
            return this.InvokeOperation<int>("GetTcsFiltroCounting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetTcsFiltroCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation<int> GetTcsFiltroCounting(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroCounting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsFiltroCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'RemoveEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
        /// <returns>An operation instance.</returns>
        public InvokeOperation RemoveEntitySearchId(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("RemoveEntitySearchId", parameters);
            return this.InvokeOperation("RemoveEntitySearchId", typeof(void), parameters, true, null, null);
        }
        #endregion
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> exposed by this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new TcsFiltroDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service interface for the associated <see cref="TcsFiltroDomainContext"/>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITcsFiltroDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'AddEntitySearchId' operation.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="searchDefinition">The value for the 'searchDefinition' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/AddEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/AddEntitySearchId", ReplyAction="http://tempuri.org/TcsFiltroDomainService/AddEntitySearchIdResponse")]
            System.IAsyncResult BeginAddEntitySearchId(System.Guid entitySearchId, string searchDefinition, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AddEntitySearchId' operation returned from a call to
            /// the 'BeginAddEntitySearchId' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginAddEntitySearchId' method.</param>
            void EndAddEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ClearFilterExpressions' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/ClearFilterExpressionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/ClearFilterExpressions", ReplyAction="http://tempuri.org/TcsFiltroDomainService/ClearFilterExpressionsResponse")]
            System.IAsyncResult BeginClearFilterExpressions(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ClearFilterExpressions' operation returned from a call to
            /// the 'BeginClearFilterExpressions' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginClearFilterExpressions' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndClearFilterExpressions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ClearJsonFilterExpressions' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/ClearJsonFilterExpressionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/ClearJsonFilterExpressions", ReplyAction="http://tempuri.org/TcsFiltroDomainService/ClearJsonFilterExpressionsResponse")]
            System.IAsyncResult BeginClearJsonFilterExpressions(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ClearJsonFilterExpressions' operation returned from a call to
            /// the 'BeginClearJsonFilterExpressions' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginClearJsonFilterExpressions' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndClearJsonFilterExpressions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ClearJsonTcsFiltro' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/ClearJsonTcsFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/ClearJsonTcsFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/ClearJsonTcsFiltroResponse")]
            System.IAsyncResult BeginClearJsonTcsFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ClearJsonTcsFiltro' operation returned from a call to
            /// the 'BeginClearJsonTcsFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginClearJsonTcsFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndClearJsonTcsFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ClearTcsFiltro' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/ClearTcsFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/ClearTcsFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/ClearTcsFiltroResponse")]
            System.IAsyncResult BeginClearTcsFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ClearTcsFiltro' operation returned from a call to
            /// the 'BeginClearTcsFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginClearTcsFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndClearTcsFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllJsonLookUpParams' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpParamsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpParams", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpParamsResponse")]
            System.IAsyncResult BeginGetAllJsonLookUpParams(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAllJsonLookUpParams' operation returned from a call to
            /// the 'BeginGetAllJsonLookUpParams' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetAllJsonLookUpParams' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpParams"/> entities.</returns>
            QueryResult<LookUpParams> EndGetAllJsonLookUpParams(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllJsonLookUpTables' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpTablesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpTables", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpTablesResponse")]
            System.IAsyncResult BeginGetAllJsonLookUpTables(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAllJsonLookUpTables' operation returned from a call to
            /// the 'BeginGetAllJsonLookUpTables' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetAllJsonLookUpTables' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTables"/> entities.</returns>
            QueryResult<LookUpTables> EndGetAllJsonLookUpTables(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllJsonLookUpTcsObjetoFiltro' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpTcsObjetoFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpTcsObjetoFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpTcsObjetoFiltroResponse")]
            System.IAsyncResult BeginGetAllJsonLookUpTcsObjetoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAllJsonLookUpTcsObjetoFiltro' operation returned from a call to
            /// the 'BeginGetAllJsonLookUpTcsObjetoFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetAllJsonLookUpTcsObjetoFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsObjetoFiltro"/> entities.</returns>
            QueryResult<LookUpTcsObjetoFiltro> EndGetAllJsonLookUpTcsObjetoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllJsonLookUpTcsUsuario' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpTcsUsuarioDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetAllJsonLookUpTcsUsuarioResponse")]
            System.IAsyncResult BeginGetAllJsonLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAllJsonLookUpTcsUsuario' operation returned from a call to
            /// the 'BeginGetAllJsonLookUpTcsUsuario' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetAllJsonLookUpTcsUsuario' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsUsuario"/> entities.</returns>
            QueryResult<LookUpTcsUsuario> EndGetAllJsonLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllLookUpParams' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpParamsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpParams", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpParamsResponse")]
            System.IAsyncResult BeginGetAllLookUpParams(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAllLookUpParams' operation returned from a call to
            /// the 'BeginGetAllLookUpParams' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetAllLookUpParams' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpParams"/> entities.</returns>
            QueryResult<LookUpParams> EndGetAllLookUpParams(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllLookUpTables' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpTablesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpTables", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpTablesResponse")]
            System.IAsyncResult BeginGetAllLookUpTables(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAllLookUpTables' operation returned from a call to
            /// the 'BeginGetAllLookUpTables' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetAllLookUpTables' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTables"/> entities.</returns>
            QueryResult<LookUpTables> EndGetAllLookUpTables(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllLookUpTcsObjetoFiltro' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpTcsObjetoFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpTcsObjetoFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpTcsObjetoFiltroResponse")]
            System.IAsyncResult BeginGetAllLookUpTcsObjetoFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAllLookUpTcsObjetoFiltro' operation returned from a call to
            /// the 'BeginGetAllLookUpTcsObjetoFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetAllLookUpTcsObjetoFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsObjetoFiltro"/> entities.</returns>
            QueryResult<LookUpTcsObjetoFiltro> EndGetAllLookUpTcsObjetoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllLookUpTcsUsuario' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpTcsUsuarioDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetAllLookUpTcsUsuarioResponse")]
            System.IAsyncResult BeginGetAllLookUpTcsUsuario(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAllLookUpTcsUsuario' operation returned from a call to
            /// the 'BeginGetAllLookUpTcsUsuario' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetAllLookUpTcsUsuario' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsUsuario"/> entities.</returns>
            QueryResult<LookUpTcsUsuario> EndGetAllLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFilterExpressions' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressions", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsResponse")]
            System.IAsyncResult BeginGetFilterExpressions(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFilterExpressions' operation returned from a call to
            /// the 'BeginGetFilterExpressions' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetFilterExpressions' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetFilterExpressions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFilterExpressionsByEntitySearch' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearch", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchResponse")]
            System.IAsyncResult BeginGetFilterExpressionsByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFilterExpressionsByEntitySearch' operation returned from a call to
            /// the 'BeginGetFilterExpressionsByEntitySearch' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetFilterExpressionsByEntitySearch' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetFilterExpressionsByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFilterExpressionsByEntitySearchId' operation.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchIdDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchId", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchIdResponse")]
            System.IAsyncResult BeginGetFilterExpressionsByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFilterExpressionsByEntitySearchId' operation returned from a call to
            /// the 'BeginGetFilterExpressionsByEntitySearchId' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetFilterExpressionsByEntitySearchId' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetFilterExpressionsByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFilterExpressionsByEntitySearchIdNoAssociations' operation.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchIdNoAsso" +
                "ciationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchIdNoAssocia" +
                "tions", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchIdNoAssociationsResponse")]
            System.IAsyncResult BeginGetFilterExpressionsByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFilterExpressionsByEntitySearchIdNoAssociations' operation returned from a call to
            /// the 'BeginGetFilterExpressionsByEntitySearchIdNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetFilterExpressionsByEntitySearchIdNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetFilterExpressionsByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFilterExpressionsByEntitySearchNoAssociations' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchNoAssoc" +
                "iationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchNoAssociati" +
                "ons", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsByEntitySearchNoAssociationsResponse")]
            System.IAsyncResult BeginGetFilterExpressionsByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFilterExpressionsByEntitySearchNoAssociations' operation returned from a call to
            /// the 'BeginGetFilterExpressionsByEntitySearchNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetFilterExpressionsByEntitySearchNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetFilterExpressionsByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFilterExpressionsCounting' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsCountingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsCounting", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsCountingResponse")]
            System.IAsyncResult BeginGetFilterExpressionsCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFilterExpressionsCounting' operation returned from a call to
            /// the 'BeginGetFilterExpressionsCounting' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetFilterExpressionsCounting' method.</param>
            /// <returns>Returns the <see cref="int"/> value returned by the invoked operation.</returns>
            int EndGetFilterExpressionsCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFilterExpressionsNoAssociations' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsNoAssociationsDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsNoAssociations", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetFilterExpressionsNoAssociationsResponse")]
            System.IAsyncResult BeginGetFilterExpressionsNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFilterExpressionsNoAssociations' operation returned from a call to
            /// the 'BeginGetFilterExpressionsNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetFilterExpressionsNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetFilterExpressionsNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonFilterExpressions' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressions", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonFilterExpressions(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonFilterExpressions' operation returned from a call to
            /// the 'BeginGetJsonFilterExpressions' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonFilterExpressions' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetJsonFilterExpressions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonFilterExpressionsByEntitySearch' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsByEntitySearchDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsByEntitySearch", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonFilterExpressionsByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonFilterExpressionsByEntitySearch' operation returned from a call to
            /// the 'BeginGetJsonFilterExpressionsByEntitySearch' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonFilterExpressionsByEntitySearch' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetJsonFilterExpressionsByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonFilterExpressionsByEntitySearchNoAssociations' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsByEntitySearchNoAs" +
                "sociationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsByEntitySearchNoAsso" +
                "ciations", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsByEntitySearchNoAssociationsResponse")]
            System.IAsyncResult BeginGetJsonFilterExpressionsByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonFilterExpressionsByEntitySearchNoAssociations' operation returned from a call to
            /// the 'BeginGetJsonFilterExpressionsByEntitySearchNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonFilterExpressionsByEntitySearchNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetJsonFilterExpressionsByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonFilterExpressionsNoAssociations' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsNoAssociationsDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsNoAssociations", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonFilterExpressionsNoAssociationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonFilterExpressionsNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonFilterExpressionsNoAssociations' operation returned from a call to
            /// the 'BeginGetJsonFilterExpressionsNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonFilterExpressionsNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetJsonFilterExpressionsNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonLookUpParams' operation.
            /// </summary>
            /// <param name="propertyName">The value for the 'propertyName' parameter of the operation.</param>
            /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpParamsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpParams", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpParamsResponse")]
            System.IAsyncResult BeginGetJsonLookUpParams(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonLookUpParams' operation returned from a call to
            /// the 'BeginGetJsonLookUpParams' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonLookUpParams' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpParams"/> entities.</returns>
            QueryResult<LookUpParams> EndGetJsonLookUpParams(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonLookUpTables' operation.
            /// </summary>
            /// <param name="propertyName">The value for the 'propertyName' parameter of the operation.</param>
            /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpTablesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpTables", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpTablesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonLookUpTables(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonLookUpTables' operation returned from a call to
            /// the 'BeginGetJsonLookUpTables' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonLookUpTables' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTables"/> entities.</returns>
            QueryResult<LookUpTables> EndGetJsonLookUpTables(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonLookUpTcsObjetoFiltro' operation.
            /// </summary>
            /// <param name="propertyName">The value for the 'propertyName' parameter of the operation.</param>
            /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpTcsObjetoFiltroDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpTcsObjetoFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpTcsObjetoFiltroResponse")]
            System.IAsyncResult BeginGetJsonLookUpTcsObjetoFiltro(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonLookUpTcsObjetoFiltro' operation returned from a call to
            /// the 'BeginGetJsonLookUpTcsObjetoFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonLookUpTcsObjetoFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsObjetoFiltro"/> entities.</returns>
            QueryResult<LookUpTcsObjetoFiltro> EndGetJsonLookUpTcsObjetoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonLookUpTcsUsuario' operation.
            /// </summary>
            /// <param name="propertyName">The value for the 'propertyName' parameter of the operation.</param>
            /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpTcsUsuarioDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonLookUpTcsUsuarioResponse")]
            System.IAsyncResult BeginGetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonLookUpTcsUsuario' operation returned from a call to
            /// the 'BeginGetJsonLookUpTcsUsuario' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonLookUpTcsUsuario' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsUsuario"/> entities.</returns>
            QueryResult<LookUpTcsUsuario> EndGetJsonLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonMetaData' operation.
            /// </summary>
            /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonMetaData", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonMetaDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonMetaData' operation returned from a call to
            /// the 'BeginGetJsonMetaData' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonMetaData' method.</param>
            /// <returns>Returns the <see cref="string"/> value returned by the invoked operation.</returns>
            string EndGetJsonMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonPagedFilterExpressions' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="skip">The value for the 'skip' parameter of the operation.</param>
            /// <param name="take">The value for the 'take' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonPagedFilterExpressionsDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonPagedFilterExpressions", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonPagedFilterExpressionsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonPagedFilterExpressions(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonPagedFilterExpressions' operation returned from a call to
            /// the 'BeginGetJsonPagedFilterExpressions' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonPagedFilterExpressions' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetJsonPagedFilterExpressions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonPagedTcsFiltro' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="skip">The value for the 'skip' parameter of the operation.</param>
            /// <param name="take">The value for the 'take' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonPagedTcsFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonPagedTcsFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonPagedTcsFiltroResponse")]
            System.IAsyncResult BeginGetJsonPagedTcsFiltro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonPagedTcsFiltro' operation returned from a call to
            /// the 'BeginGetJsonPagedTcsFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonPagedTcsFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetJsonPagedTcsFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonTcsFiltro' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroResponse")]
            System.IAsyncResult BeginGetJsonTcsFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonTcsFiltro' operation returned from a call to
            /// the 'BeginGetJsonTcsFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonTcsFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetJsonTcsFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonTcsFiltroByEntitySearch' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroByEntitySearchDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroByEntitySearch", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroByEntitySearchResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJsonTcsFiltroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonTcsFiltroByEntitySearch' operation returned from a call to
            /// the 'BeginGetJsonTcsFiltroByEntitySearch' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonTcsFiltroByEntitySearch' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetJsonTcsFiltroByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonTcsFiltroByEntitySearchNoAssociations' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroByEntitySearchNoAssociatio" +
                "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroByEntitySearchNoAssociationsResponse")]
            System.IAsyncResult BeginGetJsonTcsFiltroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonTcsFiltroByEntitySearchNoAssociations' operation returned from a call to
            /// the 'BeginGetJsonTcsFiltroByEntitySearchNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonTcsFiltroByEntitySearchNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetJsonTcsFiltroByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJsonTcsFiltroNoAssociations' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroNoAssociationsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroNoAssociations", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetJsonTcsFiltroNoAssociationsResponse")]
            System.IAsyncResult BeginGetJsonTcsFiltroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJsonTcsFiltroNoAssociations' operation returned from a call to
            /// the 'BeginGetJsonTcsFiltroNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetJsonTcsFiltroNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetJsonTcsFiltroNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetLookUpParams' operation.
            /// </summary>
            /// <param name="propertyName">The value for the 'propertyName' parameter of the operation.</param>
            /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the operation.</param>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpParamsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpParams", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetLookUpParamsResponse")]
            System.IAsyncResult BeginGetLookUpParams(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetLookUpParams' operation returned from a call to
            /// the 'BeginGetLookUpParams' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetLookUpParams' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpParams"/> entities.</returns>
            QueryResult<LookUpParams> EndGetLookUpParams(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetLookUpParamsByEntitySearch' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpParamsByEntitySearchDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpParamsByEntitySearch", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetLookUpParamsByEntitySearchResponse")]
            System.IAsyncResult BeginGetLookUpParamsByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetLookUpParamsByEntitySearch' operation returned from a call to
            /// the 'BeginGetLookUpParamsByEntitySearch' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetLookUpParamsByEntitySearch' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpParams"/> entities.</returns>
            QueryResult<LookUpParams> EndGetLookUpParamsByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetLookUpTables' operation.
            /// </summary>
            /// <param name="propertyName">The value for the 'propertyName' parameter of the operation.</param>
            /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the operation.</param>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTablesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTables", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetLookUpTablesResponse")]
            System.IAsyncResult BeginGetLookUpTables(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetLookUpTables' operation returned from a call to
            /// the 'BeginGetLookUpTables' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetLookUpTables' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTables"/> entities.</returns>
            QueryResult<LookUpTables> EndGetLookUpTables(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetLookUpTablesByEntitySearch' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTablesByEntitySearchDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTablesByEntitySearch", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetLookUpTablesByEntitySearchResponse")]
            System.IAsyncResult BeginGetLookUpTablesByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetLookUpTablesByEntitySearch' operation returned from a call to
            /// the 'BeginGetLookUpTablesByEntitySearch' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetLookUpTablesByEntitySearch' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTables"/> entities.</returns>
            QueryResult<LookUpTables> EndGetLookUpTablesByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetLookUpTcsObjetoFiltro' operation.
            /// </summary>
            /// <param name="propertyName">The value for the 'propertyName' parameter of the operation.</param>
            /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the operation.</param>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsObjetoFiltroDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsObjetoFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsObjetoFiltroResponse")]
            System.IAsyncResult BeginGetLookUpTcsObjetoFiltro(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetLookUpTcsObjetoFiltro' operation returned from a call to
            /// the 'BeginGetLookUpTcsObjetoFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetLookUpTcsObjetoFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsObjetoFiltro"/> entities.</returns>
            QueryResult<LookUpTcsObjetoFiltro> EndGetLookUpTcsObjetoFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetLookUpTcsObjetoFiltroByEntitySearch' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsObjetoFiltroByEntitySearchDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsObjetoFiltroByEntitySearch", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsObjetoFiltroByEntitySearchResponse")]
            System.IAsyncResult BeginGetLookUpTcsObjetoFiltroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetLookUpTcsObjetoFiltroByEntitySearch' operation returned from a call to
            /// the 'BeginGetLookUpTcsObjetoFiltroByEntitySearch' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetLookUpTcsObjetoFiltroByEntitySearch' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsObjetoFiltro"/> entities.</returns>
            QueryResult<LookUpTcsObjetoFiltro> EndGetLookUpTcsObjetoFiltroByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetLookUpTcsUsuario' operation.
            /// </summary>
            /// <param name="propertyName">The value for the 'propertyName' parameter of the operation.</param>
            /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the operation.</param>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsUsuarioDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsUsuario", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsUsuarioResponse")]
            System.IAsyncResult BeginGetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetLookUpTcsUsuario' operation returned from a call to
            /// the 'BeginGetLookUpTcsUsuario' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetLookUpTcsUsuario' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsUsuario"/> entities.</returns>
            QueryResult<LookUpTcsUsuario> EndGetLookUpTcsUsuario(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetLookUpTcsUsuarioByEntitySearch' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsUsuarioByEntitySearchDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsUsuarioByEntitySearch", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetLookUpTcsUsuarioByEntitySearchResponse")]
            System.IAsyncResult BeginGetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetLookUpTcsUsuarioByEntitySearch' operation returned from a call to
            /// the 'BeginGetLookUpTcsUsuarioByEntitySearch' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetLookUpTcsUsuarioByEntitySearch' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="LookUpTcsUsuario"/> entities.</returns>
            QueryResult<LookUpTcsUsuario> EndGetLookUpTcsUsuarioByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMetaData' operation.
            /// </summary>
            /// <param name="entityName">The value for the 'entityName' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetMetaDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetMetaData", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetMetaDataResponse")]
            System.IAsyncResult BeginGetMetaData(string entityName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMetaData' operation returned from a call to
            /// the 'BeginGetMetaData' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetMetaData' method.</param>
            /// <returns>Returns the <see cref="string"/> value returned by the invoked operation.</returns>
            string EndGetMetaData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPagedFilterExpressions' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="skip">The value for the 'skip' parameter of the operation.</param>
            /// <param name="take">The value for the 'take' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetPagedFilterExpressionsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetPagedFilterExpressions", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetPagedFilterExpressionsResponse")]
            System.IAsyncResult BeginGetPagedFilterExpressions(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous invocation of the 'GetPagedFilterExpressions' operation returned from a call to
            /// the 'BeginGetPagedFilterExpressions' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetPagedFilterExpressions' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="FilterExpressions"/> entities.</returns>
            QueryResult<FilterExpressions> EndGetPagedFilterExpressions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPagedTcsFiltro' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="skip">The value for the 'skip' parameter of the operation.</param>
            /// <param name="take">The value for the 'take' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetPagedTcsFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetPagedTcsFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetPagedTcsFiltroResponse")]
            System.IAsyncResult BeginGetPagedTcsFiltro(string serializedEntitySearch, int skip, int take, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous invocation of the 'GetPagedTcsFiltro' operation returned from a call to
            /// the 'BeginGetPagedTcsFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetPagedTcsFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetPagedTcsFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTcsFiltro' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltro", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroResponse")]
            System.IAsyncResult BeginGetTcsFiltro(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTcsFiltro' operation returned from a call to
            /// the 'BeginGetTcsFiltro' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetTcsFiltro' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetTcsFiltro(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTcsFiltroByEntitySearch' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearch", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchResponse")]
            System.IAsyncResult BeginGetTcsFiltroByEntitySearch(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTcsFiltroByEntitySearch' operation returned from a call to
            /// the 'BeginGetTcsFiltroByEntitySearch' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetTcsFiltroByEntitySearch' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetTcsFiltroByEntitySearch(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTcsFiltroByEntitySearchId' operation.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchIdDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchId", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchIdResponse")]
            System.IAsyncResult BeginGetTcsFiltroByEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTcsFiltroByEntitySearchId' operation returned from a call to
            /// the 'BeginGetTcsFiltroByEntitySearchId' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetTcsFiltroByEntitySearchId' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetTcsFiltroByEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTcsFiltroByEntitySearchIdNoAssociations' operation.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchIdNoAssociatio" +
                "nsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchIdNoAssociations", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchIdNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsFiltroByEntitySearchIdNoAssociations(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTcsFiltroByEntitySearchIdNoAssociations' operation returned from a call to
            /// the 'BeginGetTcsFiltroByEntitySearchIdNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetTcsFiltroByEntitySearchIdNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetTcsFiltroByEntitySearchIdNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTcsFiltroByEntitySearchNoAssociations' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchNoAssociationsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchNoAssociations", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroByEntitySearchNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsFiltroByEntitySearchNoAssociations(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTcsFiltroByEntitySearchNoAssociations' operation returned from a call to
            /// the 'BeginGetTcsFiltroByEntitySearchNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetTcsFiltroByEntitySearchNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetTcsFiltroByEntitySearchNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTcsFiltroCounting' operation.
            /// </summary>
            /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroCountingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroCounting", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroCountingResponse")]
            System.IAsyncResult BeginGetTcsFiltroCounting(string serializedEntitySearch, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTcsFiltroCounting' operation returned from a call to
            /// the 'BeginGetTcsFiltroCounting' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetTcsFiltroCounting' method.</param>
            /// <returns>Returns the <see cref="int"/> value returned by the invoked operation.</returns>
            int EndGetTcsFiltroCounting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTcsFiltroNoAssociations' operation.
            /// </summary>
            /// <param name="callback">The callback that should be invoked once the query has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroNoAssociationsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroNoAssociations", ReplyAction="http://tempuri.org/TcsFiltroDomainService/GetTcsFiltroNoAssociationsResponse")]
            System.IAsyncResult BeginGetTcsFiltroNoAssociations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTcsFiltroNoAssociations' operation returned from a call to
            /// the 'BeginGetTcsFiltroNoAssociations' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginGetTcsFiltroNoAssociations' method.</param>
            /// <returns>Returns the <see cref="QueryResult{T}"/> containing the queried <see cref="TcsFiltro"/> entities.</returns>
            QueryResult<TcsFiltro> EndGetTcsFiltroNoAssociations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'RemoveEntitySearchId' operation.
            /// </summary>
            /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the operation.</param>
            /// <param name="callback">The callback that should be invoked once the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/RemoveEntitySearchIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/RemoveEntitySearchId", ReplyAction="http://tempuri.org/TcsFiltroDomainService/RemoveEntitySearchIdResponse")]
            System.IAsyncResult BeginRemoveEntitySearchId(System.Guid entitySearchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'RemoveEntitySearchId' operation returned from a call to
            /// the 'BeginRemoveEntitySearchId' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginRemoveEntitySearchId' method.</param>
            void EndRemoveEntitySearchId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The <see cref="System.Collections.Generic.IEnumerable{Entity}"/> containing the changes to submit.</param>
            /// <param name="callback">The callback that should be invoked once the submit has completed.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> representing the submit operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TcsFiltroDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TcsFiltroDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TcsFiltroDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation returned from a call to
            /// the 'BeginSubmitChanges' method.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> instance returned from the 'BeginSubmitChanges' method.</param>
            /// <returns>Returns the <see cref="System.Collections.Generic.IEnumerable{Entity}"/> containing the set of entities changes returned from the server.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The <see cref="TcsFiltroDomainContextEntityContainer" /> class.
        /// </summary>
        internal sealed class TcsFiltroDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TcsFiltroDomainContextEntityContainer"/> class.
            /// </summary>
            public TcsFiltroDomainContextEntityContainer()
            {
                this.CreateEntitySet<FilterExpressions>(EntitySetOperations.All);
                this.CreateEntitySet<LookUpParams>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTables>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsObjetoFiltro>(EntitySetOperations.None);
                this.CreateEntitySet<LookUpTcsUsuario>(EntitySetOperations.None);
                this.CreateEntitySet<TcsFiltro>(EntitySetOperations.All);
            }
        }
    }
}
