#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsPerfil {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;

    /// <summary>
    /// The 'TcsPerfilDomainContext' domain service proxy.
    /// </summary>
    public sealed partial class TcsPerfilDomainContext : DomainContext {
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilRegraModuloByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloByEntitySearchQuery(string serializedEntitySearch) {
            // A fresh dictionary is built on every call, so two queries from this context never
            // share or overwrite each other's parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The dictionary key must equal the parameter name of the server operation, because
            // values are matched by name, not position. Dictionary.Add throws if a key is added
            // twice, and a null search string is stored without error here.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // ValidateMethod looks up the method by this exact name on this context, so the string
            // must change whenever the method is renamed. It checks the values against the
            // validation rules declared on that method's parameters and throws before any query
            // exists if one fails.
            this.ValidateMethod("GetJsonTcsPerfilRegraModuloByEntitySearchQuery", parameters);
            // The third argument (hasSideEffects) is false, so the framework may send this query
            // as an HTTP GET with its parameters in the URL. A long serializedEntitySearch string
            // then makes the URL long too. The fourth argument (isComposable) is true, so callers
            // may add Where, OrderBy, Skip or Take, and those are sent with the request. The
            // operation name must match the server operation exactly, since it is the only link
            // between this proxy and the service.
            return this.CreateQuery<TcsPerfilRegraModulo>("GetJsonTcsPerfilRegraModuloByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilRegraModuloByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPerfilRegraModuloByEntitySearchNoAssociationsQuery", parameters);
            // This is the same pattern as the query with associations. Only the operation name
            // differs, and that name alone decides which server method runs.
            return this.CreateQuery<TcsPerfilRegraModulo>("GetJsonTcsPerfilRegraModuloByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilRegraModuloNoAssociations' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloNoAssociationsQuery() {
            // Operations with no parameters pass null instead of an empty dictionary, both for
            // validation and for the query.
            this.ValidateMethod("GetJsonTcsPerfilRegraModuloNoAssociationsQuery", null);
            return this.CreateQuery<TcsPerfilRegraModulo>("GetJsonTcsPerfilRegraModuloNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilRegraTransacao' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraTransacao> GetJsonTcsPerfilRegraTransacaoQuery() {
            this.ValidateMethod("GetJsonTcsPerfilRegraTransacaoQuery", null);
            // This is the parameterless GetJson operation for TcsPerfilRegraTransacao. It is sent
            // by GET with no query string parameters beyond any composed LINQ.
            return this.CreateQuery<TcsPerfilRegraTransacao>("GetJsonTcsPerfilRegraTransacao", null, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilRegraTransacaoByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraTransacao> GetJsonTcsPerfilRegraTransacaoByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPerfilRegraTransacaoByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsPerfilRegraTransacao>("GetJsonTcsPerfilRegraTransacaoByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilRegraTransacaoByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraTransacao> GetJsonTcsPerfilRegraTransacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPerfilRegraTransacaoByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsPerfilRegraTransacao>("GetJsonTcsPerfilRegraTransacaoByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilRegraTransacaoNoAssociations' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraTransacao> GetJsonTcsPerfilRegraTransacaoNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTcsPerfilRegraTransacaoNoAssociationsQuery", null);
            return this.CreateQuery<TcsPerfilRegraTransacao>("GetJsonTcsPerfilRegraTransacaoNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilTransacaoFiltro' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilTransacaoFiltro> GetJsonTcsPerfilTransacaoFiltroQuery() {
            this.ValidateMethod("GetJsonTcsPerfilTransacaoFiltroQuery", null);
            return this.CreateQuery<TcsPerfilTransacaoFiltro>("GetJsonTcsPerfilTransacaoFiltro", null, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilTransacaoFiltroByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilTransacaoFiltro> GetJsonTcsPerfilTransacaoFiltroByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPerfilTransacaoFiltroByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsPerfilTransacaoFiltro>("GetJsonTcsPerfilTransacaoFiltroByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilTransacaoFiltroByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilTransacaoFiltro> GetJsonTcsPerfilTransacaoFiltroByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsPerfilTransacaoFiltroByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsPerfilTransacaoFiltro>("GetJsonTcsPerfilTransacaoFiltroByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsPerfilTransacaoFiltroNoAssociations' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilTransacaoFiltro> GetJsonTcsPerfilTransacaoFiltroNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTcsPerfilTransacaoFiltroNoAssociationsQuery", null);
            return this.CreateQuery<TcsPerfilTransacaoFiltro>("GetJsonTcsPerfilTransacaoFiltroNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsUsuarioPerfil' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilQuery() {
            this.ValidateMethod("GetJsonTcsUsuarioPerfilQuery", null);
            return this.CreateQuery<TcsUsuarioPerfil>("GetJsonTcsUsuarioPerfil", null, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsUsuarioPerfilByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsUsuarioPerfilByEntitySearchQuery", parameters);
            // Same GET-based pattern for user-profile links. A very long serialized search here
            // meets the same URL length concern as the other GetJson queries.
            return this.CreateQuery<TcsUsuarioPerfil>("GetJsonTcsUsuarioPerfilByEntitySearch", parameters, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsUsuarioPerfilByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetJsonTcsUsuarioPerfilByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsUsuarioPerfil>("GetJsonTcsUsuarioPerfilByEntitySearchNoAssociations", parameters, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetJsonTcsUsuarioPerfilNoAssociations' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilNoAssociationsQuery() {
            this.ValidateMethod("GetJsonTcsUsuarioPerfilNoAssociationsQuery", null);
            return this.CreateQuery<TcsUsuarioPerfil>("GetJsonTcsUsuarioPerfilNoAssociations", null, false, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsObjeto' operation.
        /// </summary>
        /// <param name="propertyName">The 'propertyName' parameter value to use for this invocation.</param>
        /// <param name="serializedPropertyValue">The 'serializedPropertyValue' parameter value to use for this invocation.</param>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsObjeto> GetLookUpTcsObjetoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Lookups send propertyName, serializedPropertyValue and serializedEntitySearch under
            // their own keys. Their order in the dictionary does not matter, but the keys must
            // match the server parameter names.
            parameters.Add("propertyName", propertyName);
            // serializedPropertyValue is sent as a string, so the caller serializes the value
            // before the call. This proxy does not convert it.
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsObjetoQuery", parameters);
            // Unlike the GetJson operations, lookups pass hasSideEffects true, so the framework
            // sends them with POST. That keeps the three string parameters in the request body
            // rather than the URL. Changing this flag changes the HTTP method the service must
            // accept.
            return this.CreateQuery<LookUpTcsObjeto>("GetLookUpTcsObjeto", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsObjetoByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsObjeto> GetLookUpTcsObjetoByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsObjetoByEntitySearchQuery", parameters);
            // This variant takes only the search string and uses the same POST setting as the
            // three-parameter lookup.
            return this.CreateQuery<LookUpTcsObjeto>("GetLookUpTcsObjetoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsPerfilRegraColuna' operation.
        /// </summary>
        /// <param name="propertyName">The 'propertyName' parameter value to use for this invocation.</param>
        /// <param name="serializedPropertyValue">The 'serializedPropertyValue' parameter value to use for this invocation.</param>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsPerfilRegraColuna> GetLookUpTcsPerfilRegraColunaQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsPerfilRegraColunaQuery", parameters);
            return this.CreateQuery<LookUpTcsPerfilRegraColuna>("GetLookUpTcsPerfilRegraColuna", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsPerfilRegraColunaByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsPerfilRegraColuna> GetLookUpTcsPerfilRegraColunaByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsPerfilRegraColunaByEntitySearchQuery", parameters);
            return this.CreateQuery<LookUpTcsPerfilRegraColuna>("GetLookUpTcsPerfilRegraColunaByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsPerfilRegraModulo' operation.
        /// </summary>
        /// <param name="propertyName">The 'propertyName' parameter value to use for this invocation.</param>
        /// <param name="serializedPropertyValue">The 'serializedPropertyValue' parameter value to use for this invocation.</param>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsPerfilRegraModulo> GetLookUpTcsPerfilRegraModuloQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsPerfilRegraModuloQuery", parameters);
            return this.CreateQuery<LookUpTcsPerfilRegraModulo>("GetLookUpTcsPerfilRegraModulo", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsPerfilRegraModuloByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsPerfilRegraModulo> GetLookUpTcsPerfilRegraModuloByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsPerfilRegraModuloByEntitySearchQuery", parameters);
            return this.CreateQuery<LookUpTcsPerfilRegraModulo>("GetLookUpTcsPerfilRegraModuloByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsPerfilRegraTransacao' operation.
        /// </summary>
        /// <param name="propertyName">The 'propertyName' parameter value to use for this invocation.</param>
        /// <param name="serializedPropertyValue">The 'serializedPropertyValue' parameter value to use for this invocation.</param>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsPerfilRegraTransacao> GetLookUpTcsPerfilRegraTransacaoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsPerfilRegraTransacaoQuery", parameters);
            return this.CreateQuery<LookUpTcsPerfilRegraTransacao>("GetLookUpTcsPerfilRegraTransacao", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsPerfilRegraTransacaoByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsPerfilRegraTransacao> GetLookUpTcsPerfilRegraTransacaoByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsPerfilRegraTransacaoByEntitySearchQuery", parameters);
            return this.CreateQuery<LookUpTcsPerfilRegraTransacao>("GetLookUpTcsPerfilRegraTransacaoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsUsuario' operation.
        /// </summary>
        /// <param name="propertyName">The 'propertyName' parameter value to use for this invocation.</param>
        /// <param name="serializedPropertyValue">The 'serializedPropertyValue' parameter value to use for this invocation.</param>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioQuery", parameters);
            return this.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuario", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetLookUpTcsUsuarioByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioByEntitySearchQuery", parameters);
            return this.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuarioByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetPagedTcsFiltroExpressaoView' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <param name="skip">Query parameter.</param>
        /// <param name="take">Query parameter.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsFiltroExpressaoView> GetPagedTcsFiltroExpressaoViewQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Boxed int values go into the object dictionary. Negative or zero values are not
            // rejected here, and any range rule must come from validation attributes that
            // ValidateMethod enforces.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsFiltroExpressaoViewQuery", parameters);
            // skip and take are sent as operation parameters, separate from any Skip or Take a
            // caller adds to the returned query. If both are used, the composed Skip and Take
            // apply to the results the operation returns, not to the whole source.
            return this.CreateQuery<TcsFiltroExpressaoView>("GetPagedTcsFiltroExpressaoView", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetPagedTcsPerfil' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <param name="skip">Query parameter.</param>
        /// <param name="take">Query parameter.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfil> GetPagedTcsPerfilQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsPerfilQuery", parameters);
            // The paged profile query uses POST like the other non-Json queries, so the page size
            // and search text are sent in the body.
            return this.CreateQuery<TcsPerfil>("GetPagedTcsPerfil", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetPagedTcsPerfilRegraColuna' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <param name="skip">Query parameter.</param>
        /// <param name="take">Query parameter.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraColuna> GetPagedTcsPerfilRegraColunaQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsPerfilRegraColunaQuery", parameters);
            return this.CreateQuery<TcsPerfilRegraColuna>("GetPagedTcsPerfilRegraColuna", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetPagedTcsPerfilRegraModulo' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <param name="skip">Query parameter.</param>
        /// <param name="take">Query parameter.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraModulo> GetPagedTcsPerfilRegraModuloQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsPerfilRegraModuloQuery", parameters);
            return this.CreateQuery<TcsPerfilRegraModulo>("GetPagedTcsPerfilRegraModulo", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetPagedTcsPerfilRegraTransacao' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <param name="skip">Query parameter.</param>
        /// <param name="take">Query parameter.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraTransacao> GetPagedTcsPerfilRegraTransacaoQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsPerfilRegraTransacaoQuery", parameters);
            return this.CreateQuery<TcsPerfilRegraTransacao>("GetPagedTcsPerfilRegraTransacao", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetPagedTcsPerfilTransacaoFiltro' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <param name="skip">Query parameter.</param>
        /// <param name="take">Query parameter.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilTransacaoFiltro> GetPagedTcsPerfilTransacaoFiltroQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsPerfilTransacaoFiltroQuery", parameters);
            return this.CreateQuery<TcsPerfilTransacaoFiltro>("GetPagedTcsPerfilTransacaoFiltro", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetPagedTcsUsuarioPerfil' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <param name="skip">Query parameter.</param>
        /// <param name="take">Query parameter.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsUsuarioPerfil> GetPagedTcsUsuarioPerfilQuery(string serializedEntitySearch, int skip, int take) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetPagedTcsUsuarioPerfilQuery", parameters);
            // This paged query for user-profile links follows the same skip and take convention as
            // the other paged operations.
            return this.CreateQuery<TcsUsuarioPerfil>("GetPagedTcsUsuarioPerfil", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsFiltroExpressaoView' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewQuery() {
            this.ValidateMethod("GetTcsFiltroExpressaoViewQuery", null);
            // The FiltroExpressaoView queries pass hasSideEffects true even with no parameters, so
            // they are still sent by POST. Setting this to false would switch them to GET.
            return this.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoView", null, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsFiltroExpressaoViewByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroExpressaoViewByEntitySearchQuery", parameters);
            return this.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsFiltroExpressaoViewByEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchIdQuery(System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key is entitySearchId, not serializedEntitySearch. The search-id and search-text
            // overloads address different server operations and must not share keys.
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsFiltroExpressaoViewByEntitySearchIdQuery", parameters);
            // A Guid is a value type and can never be null, so this parameter always reaches
            // validation with a value. Any Guid, including one that names no saved search, passes
            // the client unchanged.
            return this.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsFiltroExpressaoViewByEntitySearchIdNoAssociations' operation.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsFiltroExpressaoViewByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsFiltroExpressaoViewByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroExpressaoViewByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsFiltroExpressaoViewNoAssociations' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewNoAssociationsQuery() {
            this.ValidateMethod("GetTcsFiltroExpressaoViewNoAssociationsQuery", null);
            return this.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsPerfil' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfil> GetTcsPerfilQuery() {
            this.ValidateMethod("GetTcsPerfilQuery", null);
            // GetTcsPerfil uses POST, while GetJson operations for the related rule types use GET.
            // Keep each flag matching the HTTP method the service endpoint accepts for that
            // operation.
            return this.CreateQuery<TcsPerfil>("GetTcsPerfil", null, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsPerfilByEntitySearch' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfil> GetTcsPerfilByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilByEntitySearchQuery", parameters);
            // This returns the same entity type as the paged and search-id queries. Entities
            // loaded through any of these merge by key into the same entity set of this context.
            return this.CreateQuery<TcsPerfil>("GetTcsPerfilByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsPerfilByEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfil> GetTcsPerfilByEntitySearchIdQuery(System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPerfilByEntitySearchIdQuery", parameters);
            return this.CreateQuery<TcsPerfil>("GetTcsPerfilByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsPerfilByEntitySearchIdNoAssociations' operation.
        /// </summary>
        /// <param name="entitySearchId">The 'entitySearchId' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfil> GetTcsPerfilByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPerfilByEntitySearchIdNoAssociationsQuery", parameters);
            // The NoAssociations variant differs only in the operation name. Whether related
            // entities are left out is decided by the server operation this name selects.
            return this.CreateQuery<TcsPerfil>("GetTcsPerfilByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsPerfilByEntitySearchNoAssociations' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The 'serializedEntitySearch' parameter value to use for this invocation.</param>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfil> GetTcsPerfilByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<TcsPerfil>("GetTcsPerfilByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsPerfilNoAssociations' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfil> GetTcsPerfilNoAssociationsQuery() {
            this.ValidateMethod("GetTcsPerfilNoAssociationsQuery", null);
            return this.CreateQuery<TcsPerfil>("GetTcsPerfilNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Create a new query to invoke the 'GetTcsPerfilRegraColuna' operation.
        /// </summary>
        /// <returns>An EntityQuery that represents the invoking of this operation.</returns>
        public EntityQuery<TcsPerfilRegraColuna> GetTcsPerfilRegraColunaQuery() {
            this.ValidateMethod("GetTcsPerfilRegraColunaQuery", null);
            // The result type here must match the entity type the server operation returns. A
            // mismatch only shows up when the load completes, not when the query is created.
            return this.CreateQuery<TcsPerfilRegraColuna>("GetTcsPerfilRegraColuna", null, true, true);
        }
    }
}

#pragma warning restore 1591
