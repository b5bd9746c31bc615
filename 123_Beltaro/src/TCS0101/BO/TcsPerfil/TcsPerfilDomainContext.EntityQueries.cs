namespace Beltaro.TCS0101.BO.TcsPerfil {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The 'TcsPerfilDomainContext' domain context.
    /// </summary>
    public sealed partial class TcsPerfilDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext {
        
    
        #region Query methods

        /// <summary>
        /// Gets the 'GetTcsPerfilRegraColunaByEntitySearchQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByEntitySearchQuery(string serializedEntitySearch) {
            // The key must match the server operation's parameter name exactly, because the
            // dictionary is sent by name. Renaming the C# parameter is harmless, but renaming this
            // key breaks the call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name given here is the client method name, including the Query suffix.
            // ValidateMethod looks up this method's validation attributes by that name and throws
            // before any request is sent if a parameter fails them.
            this.ValidateMethod("GetTcsPerfilRegraColunaByEntitySearchQuery", parameters);
            // The operation name drops the Query suffix and must match the server query name. The
            // two true flags mark the query as having side effects, so it goes out as a POST
            // rather than a cacheable GET, and as composable, so callers may add Where, OrderBy,
            // Skip or Take before loading.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna>)(base.CreateQuery<TcsPerfilRegraColuna>("GetTcsPerfilRegraColunaByEntitySearch", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraColunaByEntitySearchIdQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByEntitySearchIdQuery(global::System.Guid entitySearchId) {
            // A Guid is a value type, so this key always holds a value. Guid.Empty is still sent
            // as is and is not rejected here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // This checks the parameter dictionary against the method's validation attributes
            // before the query object is built. An invalid value throws here, not at load time.
            this.ValidateMethod("GetTcsPerfilRegraColunaByEntitySearchIdQuery", parameters);
            // This loads a search stored earlier by AddEntitySearchId under the same id, instead
            // of re-sending the serialized definition. The same flags apply: it is sent as a POST
            // and stays composable.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna>)(base.CreateQuery<TcsPerfilRegraColuna>("GetTcsPerfilRegraColunaByEntitySearchId", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraColunaByEntitySearchIdNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByEntitySearchIdNoAssociationsQuery(global::System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            // The NoAssociations variant keeps the same parameter shape as the Id query above, so
            // only the method name and operation name differ. Both strings must change together.
            this.ValidateMethod("GetTcsPerfilRegraColunaByEntitySearchIdNoAssociationsQuery", parameters);
            // Only the server operation name separates this from the query with associations. The
            // client entity type and the flags are the same.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna>)(base.CreateQuery<TcsPerfilRegraColuna>("GetTcsPerfilRegraColunaByEntitySearchIdNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraColunaByEntitySearchNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            // The serialized search is sent as an opaque string. A null value is still added to
            // the dictionary and passed through to the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraColunaByEntitySearchNoAssociationsQuery", parameters);
            // This pairs with GetTcsPerfilRegraColunaCounting, which takes the same serialized
            // search. Paging through results and counting them should use the same string so the
            // totals agree.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna>)(base.CreateQuery<TcsPerfilRegraColuna>("GetTcsPerfilRegraColunaByEntitySearchNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraColunaNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna> GetTcsPerfilRegraColunaNoAssociationsQuery() {
            // A null parameter dictionary is used for operations that take no arguments. Passing
            // an empty dictionary instead would also validate, but null is the form used
            // throughout.
            this.ValidateMethod("GetTcsPerfilRegraColunaNoAssociationsQuery", null);
            // Without a filter, this returns every row the server query yields. Compose a Where or
            // Take on the result to limit what is loaded.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraColuna>)(base.CreateQuery<TcsPerfilRegraColuna>("GetTcsPerfilRegraColunaNoAssociations", null, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraModuloQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> GetTcsPerfilRegraModuloQuery() {
            // The column entity has no plain parameterless query in this class, while the module
            // entity does. Callers of the column rules must use one of the search-based or
            // NoAssociations queries.
            this.ValidateMethod("GetTcsPerfilRegraModuloQuery", null);
            // The name must equal the server query method name, because the context resolves the
            // operation by this string at run time.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo>)(base.CreateQuery<TcsPerfilRegraModulo>("GetTcsPerfilRegraModulo", null, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraModuloByEntitySearchQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The validation name and the operation name must stay in step. A mismatch in either
            // string fails only at run time.
            this.ValidateMethod("GetTcsPerfilRegraModuloByEntitySearchQuery", parameters);
            // Marking the query as having side effects makes it a POST, which keeps a long
            // serialized search out of the URL.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo>)(base.CreateQuery<TcsPerfilRegraModulo>("GetTcsPerfilRegraModuloByEntitySearch", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraModuloByEntitySearchIdQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchIdQuery(global::System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPerfilRegraModuloByEntitySearchIdQuery", parameters);
            // The result loads into this context's TcsPerfilRegraModulo entity set. Entities
            // already tracked are merged according to the load behaviour chosen by the caller.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo>)(base.CreateQuery<TcsPerfilRegraModulo>("GetTcsPerfilRegraModuloByEntitySearchId", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraModuloByEntitySearchIdNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchIdNoAssociationsQuery(global::System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPerfilRegraModuloByEntitySearchIdNoAssociationsQuery", parameters);
            // The NoAssociations operations are separate server methods, so adding an Include on
            // the client does not change which related entities come back.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo>)(base.CreateQuery<TcsPerfilRegraModulo>("GetTcsPerfilRegraModuloByEntitySearchIdNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraModuloByEntitySearchNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraModuloByEntitySearchNoAssociationsQuery", parameters);
            // This is composable, so client-side Skip and Take are applied after the server runs
            // the serialized search.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo>)(base.CreateQuery<TcsPerfilRegraModulo>("GetTcsPerfilRegraModuloByEntitySearchNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraModuloNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo> GetTcsPerfilRegraModuloNoAssociationsQuery() {
            this.ValidateMethod("GetTcsPerfilRegraModuloNoAssociationsQuery", null);
            // Same shape as the plain module query, only the operation name differs.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraModulo>)(base.CreateQuery<TcsPerfilRegraModulo>("GetTcsPerfilRegraModuloNoAssociations", null, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraTransacaoQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoQuery() {
            this.ValidateMethod("GetTcsPerfilRegraTransacaoQuery", null);
            // This is composable, so filters added by the caller travel with the request together
            // with the server's own logic.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao>)(base.CreateQuery<TcsPerfilRegraTransacao>("GetTcsPerfilRegraTransacao", null, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraTransacaoByEntitySearchQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraTransacaoByEntitySearchQuery", parameters);
            // Counting for this set uses GetTcsPerfilRegraTransacaoCounting with the same string.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao>)(base.CreateQuery<TcsPerfilRegraTransacao>("GetTcsPerfilRegraTransacaoByEntitySearch", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraTransacaoByEntitySearchIdQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByEntitySearchIdQuery(global::System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPerfilRegraTransacaoByEntitySearchIdQuery", parameters);
            // The id must first be registered through AddEntitySearchId. That call runs
            // asynchronously, so wait for its completion before loading with this id.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao>)(base.CreateQuery<TcsPerfilRegraTransacao>("GetTcsPerfilRegraTransacaoByEntitySearchId", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraTransacaoByEntitySearchIdNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByEntitySearchIdNoAssociationsQuery(global::System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPerfilRegraTransacaoByEntitySearchIdNoAssociationsQuery", parameters);
            // Related entities are not requested here, so navigation properties stay unloaded
            // unless those entities are already tracked in the context.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao>)(base.CreateQuery<TcsPerfilRegraTransacao>("GetTcsPerfilRegraTransacaoByEntitySearchIdNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraTransacaoByEntitySearchNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraTransacaoByEntitySearchNoAssociationsQuery", parameters);
            // Same flags as every query in this class: sent as a POST and composable.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao>)(base.CreateQuery<TcsPerfilRegraTransacao>("GetTcsPerfilRegraTransacaoByEntitySearchNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilRegraTransacaoNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoNoAssociationsQuery() {
            this.ValidateMethod("GetTcsPerfilRegraTransacaoNoAssociationsQuery", null);
            // A parameterless query with validation still runs, so attributes added to this method
            // later take effect with no other change.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilRegraTransacao>)(base.CreateQuery<TcsPerfilRegraTransacao>("GetTcsPerfilRegraTransacaoNoAssociations", null, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilTransacaoFiltroQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroQuery() {
            this.ValidateMethod("GetTcsPerfilTransacaoFiltroQuery", null);
            // This loads all transaction filter rows the server query returns. Compose on it to
            // narrow the load.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro>)(base.CreateQuery<TcsPerfilTransacaoFiltro>("GetTcsPerfilTransacaoFiltro", null, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilTransacaoFiltroByEntitySearchQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilTransacaoFiltroByEntitySearchQuery", parameters);
            // This is the serialized-search form for transaction filters. A null search string is
            // passed through unchanged.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro>)(base.CreateQuery<TcsPerfilTransacaoFiltro>("GetTcsPerfilTransacaoFiltroByEntitySearch", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilTransacaoFiltroByEntitySearchIdQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByEntitySearchIdQuery(global::System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPerfilTransacaoFiltroByEntitySearchIdQuery", parameters);
            // This uses a registered search id. See AddEntitySearchId for the required ordering.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro>)(base.CreateQuery<TcsPerfilTransacaoFiltro>("GetTcsPerfilTransacaoFiltroByEntitySearchId", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilTransacaoFiltroByEntitySearchIdNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByEntitySearchIdNoAssociationsQuery(global::System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsPerfilTransacaoFiltroByEntitySearchIdNoAssociationsQuery", parameters);
            // This is the id-based variant without associations.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro>)(base.CreateQuery<TcsPerfilTransacaoFiltro>("GetTcsPerfilTransacaoFiltroByEntitySearchIdNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociationsQuery", parameters);
            // This is the serialized-search variant without associations.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro>)(base.CreateQuery<TcsPerfilTransacaoFiltro>("GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsPerfilTransacaoFiltroNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroNoAssociationsQuery() {
            this.ValidateMethod("GetTcsPerfilTransacaoFiltroNoAssociationsQuery", null);
            // This is the parameterless variant without associations.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsPerfilTransacaoFiltro>)(base.CreateQuery<TcsPerfilTransacaoFiltro>("GetTcsPerfilTransacaoFiltroNoAssociations", null, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsUsuarioPerfilQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> GetTcsUsuarioPerfilQuery() {
            this.ValidateMethod("GetTcsUsuarioPerfilQuery", null);
            // This loads user-profile links. Results go into this context's TcsUsuarioPerfil
            // entity set.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil>)(base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfil", null, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsUsuarioPerfilByEntitySearchQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioPerfilByEntitySearchQuery", parameters);
            // The serialized search is passed as an opaque string.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil>)(base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilByEntitySearch", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsUsuarioPerfilByEntitySearchIdQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchIdQuery(global::System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioPerfilByEntitySearchIdQuery", parameters);
            // The id must already be registered by AddEntitySearchId before this query loads.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil>)(base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilByEntitySearchId", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsUsuarioPerfilByEntitySearchIdNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchIdNoAssociationsQuery(global::System.Guid entitySearchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsUsuarioPerfilByEntitySearchIdNoAssociationsQuery", parameters);
            // The id-based query without associations.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil>)(base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilByEntitySearchIdNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsUsuarioPerfilByEntitySearchNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchNoAssociationsQuery(string serializedEntitySearch) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsUsuarioPerfilByEntitySearchNoAssociationsQuery", parameters);
            // The serialized query without associations.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil>)(base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilByEntitySearchNoAssociations", parameters, true, true)));
        }
        
        /// <summary>
        /// Gets the 'GetTcsUsuarioPerfilNoAssociationsQuery' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil> GetTcsUsuarioPerfilNoAssociationsQuery() {
            this.ValidateMethod("GetTcsUsuarioPerfilNoAssociationsQuery", null);
            // The parameterless query without associations.
            return ((global::System.ServiceModel.DomainServices.Client.EntityQuery<global::Beltaro.TCS0101.BO.TcsPerfil.TcsUsuarioPerfil>)(base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilNoAssociations", null, true, true)));
        }
        #endregion

        #region Invoke methods
        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter.
        /// </param>/// <param name="searchDefinition">The value for the 'searchDefinition' parameter.
        /// </param>/// <param name="callback">An optional callback method that will be invoked when the Invoke
        /// operation has completed.  If specified, the operation will not automatically block
        /// until the Invoke results are ready -- the caller must access the results inside the
        /// callback routine.</param>
        /// <param name="userState">This parameter is passed directly through to the callback method.
        /// It will not be examined or modified by the Invoke operation.</param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation AddEntitySearchId(global::System.Guid entitySearchId, string searchDefinition, System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // This stores a search definition under a caller-chosen id, so later queries can send
            // only the Guid. Reusing an id does whatever the server decides; nothing on the client
            // checks for duplicates.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // The return type is void, so there is no value to read. Completion or an error is
            // seen only through the callback or the operation's Completed event. The true flag
            // sends this as a POST.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'AddEntitySearchId' operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter.
        /// </param>/// <param name="searchDefinition">The value for the 'searchDefinition' parameter.
        /// </param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation AddEntitySearchId(global::System.Guid entitySearchId, string searchDefinition) {
            // This overload has no callback and returns at once while the request is still
            // running. Check HasError and wait for completion before issuing a ByEntitySearchId
            // query.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            parameters.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", parameters);
            // Null callback and user state mean the caller must observe the returned operation
            // itself.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter.
        /// </param>/// <param name="callback">An optional callback method that will be invoked when the Invoke
        /// operation has completed.  If specified, the operation will not automatically block
        /// until the Invoke results are ready -- the caller must access the results inside the
        /// callback routine.</param>
        /// <param name="userState">This parameter is passed directly through to the callback method.
        /// It will not be examined or modified by the Invoke operation.</param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetJsonMetaData(string entityName, System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // GetJsonMetaData is sent with hasSideEffects false, so it may go as a GET with the
            // entity name in the query string and can be cached. GetMetaData below is sent as a
            // POST.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The generic InvokeOperation is used here so the callback receives the typed
            // InvokeOperation<string>. The result is the string returned by the server.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation<string>("GetJsonMetaData", typeof(string), parameters, false, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetJsonMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter.
        /// </param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetJsonMetaData(string entityName) {
            // This has the same parameters as the callback overload. Both must keep the same
            // validation name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", parameters);
            // The non-generic call is given typeof(string) and then cast to
            // InvokeOperation<string>. The cast relies on the base class building the typed
            // operation from that return type.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), parameters, false, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter.
        /// </param>/// <param name="callback">An optional callback method that will be invoked when the Invoke
        /// operation has completed.  If specified, the operation will not automatically block
        /// until the Invoke results are ready -- the caller must access the results inside the
        /// callback routine.</param>
        /// <param name="userState">This parameter is passed directly through to the callback method.
        /// It will not be examined or modified by the Invoke operation.</param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMetaData(string entityName, System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Unlike GetJsonMetaData, this passes true for side effects, so it is sent as a POST.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // The user state is handed back untouched on the operation inside the callback.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation<string>("GetMetaData", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetMetaData' operation.
        /// </summary>
        /// <param name="entityName">The value for the 'entityName' parameter.
        /// </param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMetaData(string entityName) {
            // This is the overload without a callback. The Value property is valid only after the
            // operation completes without error.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", parameters);
            // Same cast pattern as GetJsonMetaData: the non-generic call with typeof(string).
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsFiltroExpressaoViewCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>/// <param name="callback">An optional callback method that will be invoked when the Invoke
        /// operation has completed.  If specified, the operation will not automatically block
        /// until the Invoke results are ready -- the caller must access the results inside the
        /// callback routine.</param>
        /// <param name="userState">This parameter is passed directly through to the callback method.
        /// It will not be examined or modified by the Invoke operation.</param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsFiltroExpressaoViewCounting(string serializedEntitySearch, System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // This returns a count as an int. Pass the same serialized search used for the
            // matching query so that paging totals line up.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroExpressaoViewCounting", parameters);
            // The int result is only meaningful once the operation has completed. Before that,
            // Value holds the default, 0.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation<int>("GetTcsFiltroExpressaoViewCounting", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsFiltroExpressaoViewCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsFiltroExpressaoViewCounting(string serializedEntitySearch) {
            // This is the overload without a callback. Watch the returned operation for
            // completion.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsFiltroExpressaoViewCounting", parameters);
            // The cast to InvokeOperation<int> depends on passing typeof(int) as the return type.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("GetTcsFiltroExpressaoViewCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsPerfilCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>/// <param name="callback">An optional callback method that will be invoked when the Invoke
        /// operation has completed.  If specified, the operation will not automatically block
        /// until the Invoke results are ready -- the caller must access the results inside the
        /// callback routine.</param>
        /// <param name="userState">This parameter is passed directly through to the callback method.
        /// It will not be examined or modified by the Invoke operation.</param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsPerfilCounting(string serializedEntitySearch, System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // This counts profile records matching the serialized search. No query for the profile
            // entity itself appears in this class.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilCounting", parameters);
            // The count is sent as a POST because of the true side-effects flag.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation<int>("GetTcsPerfilCounting", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsPerfilCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsPerfilCounting(string serializedEntitySearch) {
            // This is the overload without a callback for the profile count.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilCounting", parameters);
            // Until completion, Value reads 0, which cannot be told apart from a real empty
            // result.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("GetTcsPerfilCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsPerfilRegraColunaCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>/// <param name="callback">An optional callback method that will be invoked when the Invoke
        /// operation has completed.  If specified, the operation will not automatically block
        /// until the Invoke results are ready -- the caller must access the results inside the
        /// callback routine.</param>
        /// <param name="userState">This parameter is passed directly through to the callback method.
        /// It will not be examined or modified by the Invoke operation.</param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsPerfilRegraColunaCounting(string serializedEntitySearch, System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // This is the count that matches GetTcsPerfilRegraColunaByEntitySearchQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraColunaCounting", parameters);
            // Pass the same serialized search string used for the load, so the count and the
            // loaded pages agree.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation<int>("GetTcsPerfilRegraColunaCounting", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsPerfilRegraColunaCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsPerfilRegraColunaCounting(string serializedEntitySearch) {
            // This is the overload without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraColunaCounting", parameters);
            // Value is valid only after completion.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("GetTcsPerfilRegraColunaCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsPerfilRegraModuloCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>/// <param name="callback">An optional callback method that will be invoked when the Invoke
        /// operation has completed.  If specified, the operation will not automatically block
        /// until the Invoke results are ready -- the caller must access the results inside the
        /// callback routine.</param>
        /// <param name="userState">This parameter is passed directly through to the callback method.
        /// It will not be examined or modified by the Invoke operation.</param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsPerfilRegraModuloCounting(string serializedEntitySearch, System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // This is the count that matches GetTcsPerfilRegraModuloByEntitySearchQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraModuloCounting", parameters);
            // Sent as a POST, with the callback invoked on completion.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation<int>("GetTcsPerfilRegraModuloCounting", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsPerfilRegraModuloCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsPerfilRegraModuloCounting(string serializedEntitySearch) {
            // This is the overload without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraModuloCounting", parameters);
            // The typed cast relies on typeof(int).
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("GetTcsPerfilRegraModuloCounting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsPerfilRegraTransacaoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>/// <param name="callback">An optional callback method that will be invoked when the Invoke
        /// operation has completed.  If specified, the operation will not automatically block
        /// until the Invoke results are ready -- the caller must access the results inside the
        /// callback routine.</param>
        /// <param name="userState">This parameter is passed directly through to the callback method.
        /// It will not be examined or modified by the Invoke operation.</param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsPerfilRegraTransacaoCounting(string serializedEntitySearch, System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // This is the count that matches GetTcsPerfilRegraTransacaoByEntitySearchQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraTransacaoCounting", parameters);
            // Sent as a POST, with the callback invoked on completion.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation<int>("GetTcsPerfilRegraTransacaoCounting", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the 'GetTcsPerfilRegraTransacaoCounting' operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter.
        /// </param>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetTcsPerfilRegraTransacaoCounting(string serializedEntitySearch) {
            // This is the overload without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsPerfilRegraTransacaoCounting", parameters);
            // Value reads 0 until the operation completes.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("GetTcsPerfilRegraTransacaoCounting", typeof(int), parameters, true, null, null)));
        }
        #endregion
    }
}
