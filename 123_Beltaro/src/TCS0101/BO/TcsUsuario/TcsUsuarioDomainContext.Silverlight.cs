namespace Beltaro.TCS0101.BO.TcsUsuario
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Silverlight DomainContext wrapper for the DomainService 'ProcessorOverviewTcsUsuarioDomainService'
    /// </summary>
    public sealed partial class TcsUsuarioDomainContext : DomainContext
    {
        
        #region Query Methods

        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsUsuarioRegraTransacao}"/> to query <see cref="LookUpTcsUsuarioRegraTransacao"/> entities.
        /// </summary>
        public EntityQuery<LookUpTcsUsuarioRegraTransacao> GetLookUpTcsUsuarioRegraTransacaoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The keys in this dictionary must match the server operation's parameter names
            // exactly, because the query is bound to the server operation by these names. Renaming
            // a key here without renaming the server parameter breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Dictionary.Add throws on a duplicate key, so each parameter name may appear only
            // once. Null values are allowed and are passed to the server unchanged.
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // ValidateMethod takes the client method name, ending in "Query". It checks the
            // arguments against the validation rules declared for that operation. It throws before
            // any query object is built, so a rejected argument never reaches the server.
            base.ValidateMethod("GetLookUpTcsUsuarioRegraTransacaoQuery", parameters);
            // CreateQuery takes the server operation name, without the "Query" suffix. The first
            // true marks the operation as having side effects, which makes the query go out as a
            // POST request instead of a GET. The second true makes the query composable, so
            // callers can add Where, OrderBy, Skip and Take before loading.
            return base.CreateQuery<LookUpTcsUsuarioRegraTransacao>("GetLookUpTcsUsuarioRegraTransacao", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{LookUpTcsUsuarioRegraTransacao}"/> to query <see cref="LookUpTcsUsuarioRegraTransacao"/> entities.
        /// </summary>
        public EntityQuery<LookUpTcsUsuarioRegraTransacao> GetLookUpTcsUsuarioRegraTransacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            // The serialized search travels as a single opaque string. Its format is shared with
            // the server, and this client does not check it beyond ValidateMethod.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // A null serializedEntitySearch is accepted by the dictionary. Whether it is rejected
            // depends only on the validation rules of the operation.
            base.ValidateMethod("GetLookUpTcsUsuarioRegraTransacaoByEntitySearchQuery", parameters);
            // Calling this method only builds the query. Nothing is sent until the query is passed
            // to Load on this context.
            return base.CreateQuery<LookUpTcsUsuarioRegraTransacao>("GetLookUpTcsUsuarioRegraTransacaoByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsFiltroExpressaoView}"/> to query <see cref="TcsFiltroExpressaoView"/> entities.
        /// </summary>
        public EntityQuery<TcsFiltroExpressaoView> GetPagedTcsFiltroExpressaoViewQuery(string serializedEntitySearch, int skip, int take)
        {
            // The paged variants send skip and take as ordinary operation parameters. They are
            // separate from any Skip or Take that a caller composes onto the returned query, and
            // both would apply.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // With skip 40 and take 20, the server is asked for the third page of 20 rows, that
            // is, rows 41 to 60 of its ordering. Zero or negative values are passed through as
            // they are.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // The same validate-then-create order as above applies. Validation must run first so
            // that invalid paging arguments throw on the client.
            base.ValidateMethod("GetPagedTcsFiltroExpressaoViewQuery", parameters);
            // Because the query is composable, a caller's extra Take could shrink the page the
            // server returns. For example, take 20 with a composed Take(5) would yield at most 5
            // rows.
            return base.CreateQuery<TcsFiltroExpressaoView>("GetPagedTcsFiltroExpressaoView", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuario}"/> to query <see cref="TcsUsuario"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuario> GetPagedTcsUsuarioQuery(string serializedEntitySearch, int skip, int take)
        {
            // Paged TcsUsuario query. It carries the same three parameters, and the same
            // name-matching rule applies to the keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsUsuarioQuery", parameters);
            return base.CreateQuery<TcsUsuario>("GetPagedTcsUsuario", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioGpecon> GetPagedTcsUsuarioGpeconQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsUsuarioGpeconQuery", parameters);
            return base.CreateQuery<TcsUsuarioGpecon>("GetPagedTcsUsuarioGpecon", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioPerfil}"/> to query <see cref="TcsUsuarioPerfil"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioPerfil> GetPagedTcsUsuarioPerfilQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsUsuarioPerfilQuery", parameters);
            return base.CreateQuery<TcsUsuarioPerfil>("GetPagedTcsUsuarioPerfil", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraColuna}"/> to query <see cref="TcsUsuarioRegraColuna"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraColuna> GetPagedTcsUsuarioRegraColunaQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsUsuarioRegraColunaQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetPagedTcsUsuarioRegraColuna", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraModulo}"/> to query <see cref="TcsUsuarioRegraModulo"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraModulo> GetPagedTcsUsuarioRegraModuloQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsUsuarioRegraModuloQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetPagedTcsUsuarioRegraModulo", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraTransacao}"/> to query <see cref="TcsUsuarioRegraTransacao"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraTransacao> GetPagedTcsUsuarioRegraTransacaoQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsUsuarioRegraTransacaoQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetPagedTcsUsuarioRegraTransacao", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioTransacaoFiltro}"/> to query <see cref="TcsUsuarioTransacaoFiltro"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetPagedTcsUsuarioTransacaoFiltroQuery(string serializedEntitySearch, int skip, int take)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            base.ValidateMethod("GetPagedTcsUsuarioTransacaoFiltroQuery", parameters);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetPagedTcsUsuarioTransacaoFiltro", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsFiltroExpressaoView}"/> to query <see cref="TcsFiltroExpressaoView"/> entities.
        /// </summary>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewQuery()
        {
            // Parameterless operations pass null rather than an empty dictionary. ValidateMethod
            // then has no arguments to check.
            base.ValidateMethod("GetTcsFiltroExpressaoViewQuery", null);
            // This returns every row the server operation exposes, unless the caller composes a
            // filter or a Take onto the query.
            return base.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoView", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsFiltroExpressaoView}"/> to query <see cref="TcsFiltroExpressaoView"/> entities.
        /// </summary>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchQuery(string serializedEntitySearch)
        {
            // This passes the same single-string search as the other ByEntitySearch variants, but
            // against TcsFiltroExpressaoView.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsFiltroExpressaoViewByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsFiltroExpressaoView}"/> to query <see cref="TcsFiltroExpressaoView"/> entities.
        /// </summary>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // entitySearchId is a Guid, a value type, so it can never be null here. Guid.Empty is
            // still sent as a value, and the server decides what it matches.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is "entitySearchId", not "serializedEntitySearch". The two search variants
            // bind to different server parameters and cannot share a dictionary key.
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsFiltroExpressaoViewByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsFiltroExpressaoView}"/> to query <see cref="TcsFiltroExpressaoView"/> entities.
        /// </summary>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            // The NoAssociations variants call separate server operations. The difference in which
            // related entities come back lies entirely in those operations; the client call is
            // otherwise identical.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsFiltroExpressaoViewByEntitySearchIdNoAssociationsQuery", parameters);
            // The server name drops only the "Query" suffix. Keep this string in step with the
            // name passed to ValidateMethod above.
            return base.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsFiltroExpressaoView}"/> to query <see cref="TcsFiltroExpressaoView"/> entities.
        /// </summary>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsFiltroExpressaoViewByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsFiltroExpressaoView}"/> to query <see cref="TcsFiltroExpressaoView"/> entities.
        /// </summary>
        public EntityQuery<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewNoAssociationsQuery()
        {
            // The parameterless NoAssociations query also passes null parameters.
            base.ValidateMethod("GetTcsFiltroExpressaoViewNoAssociationsQuery", null);
            return base.CreateQuery<TcsFiltroExpressaoView>("GetTcsFiltroExpressaoViewNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuario}"/> to query <see cref="TcsUsuario"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuario> GetTcsUsuarioQuery()
        {
            // This is the unfiltered TcsUsuario query. Loading it without a composed filter brings
            // back the full set the server operation returns.
            base.ValidateMethod("GetTcsUsuarioQuery", null);
            return base.CreateQuery<TcsUsuario>("GetTcsUsuario", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuario}"/> to query <see cref="TcsUsuario"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuario> GetTcsUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            // TcsUsuario search by serialized search string. It has the same key and validation
            // rules as the other ByEntitySearch methods.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuario>("GetTcsUsuarioByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuario}"/> to query <see cref="TcsUsuario"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuario> GetTcsUsuarioByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // TcsUsuario search by stored search id. A Guid value is always present, and
            // Guid.Empty is passed as is.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsUsuario>("GetTcsUsuarioByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuario}"/> to query <see cref="TcsUsuario"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuario> GetTcsUsuarioByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuario>("GetTcsUsuarioByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuario}"/> to query <see cref="TcsUsuario"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuario> GetTcsUsuarioByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuario>("GetTcsUsuarioByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconQuery()
        {
            // The TcsUsuarioGpecon queries follow the same pattern. Each variant maps to its own
            // server operation of the same name minus "Query".
            base.ValidateMethod("GetTcsUsuarioGpeconQuery", null);
            return base.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpecon", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioGpeconByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Stored-search lookup for TcsUsuarioGpecon, keyed by entitySearchId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioGpeconByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioGpeconByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioGpeconByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioGpecon}"/> to query <see cref="TcsUsuarioGpecon"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioGpecon> GetTcsUsuarioGpeconNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsUsuarioGpeconNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioGpecon>("GetTcsUsuarioGpeconNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuario}"/> to query <see cref="TcsUsuario"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuario> GetTcsUsuarioNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsUsuarioNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuario>("GetTcsUsuarioNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioPerfil}"/> to query <see cref="TcsUsuarioPerfil"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioPerfil> GetTcsUsuarioPerfilQuery()
        {
            // The TcsUsuarioPerfil queries use the same scheme. The plain, ByEntitySearch,
            // ByEntitySearchId and NoAssociations forms each call a distinct server operation.
            base.ValidateMethod("GetTcsUsuarioPerfilQuery", null);
            return base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfil", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioPerfil}"/> to query <see cref="TcsUsuarioPerfil"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioPerfilByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioPerfil}"/> to query <see cref="TcsUsuarioPerfil"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Stored-search lookup for TcsUsuarioPerfil. The Guid is never null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioPerfilByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioPerfil}"/> to query <see cref="TcsUsuarioPerfil"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioPerfilByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioPerfil}"/> to query <see cref="TcsUsuarioPerfil"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioPerfilByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioPerfil}"/> to query <see cref="TcsUsuarioPerfil"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioPerfil> GetTcsUsuarioPerfilNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsUsuarioPerfilNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioPerfil>("GetTcsUsuarioPerfilNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraColuna}"/> to query <see cref="TcsUsuarioRegraColuna"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraColuna> GetTcsUsuarioRegraColunaQuery()
        {
            // The TcsUsuarioRegraColuna queries follow the same scheme.
            base.ValidateMethod("GetTcsUsuarioRegraColunaQuery", null);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetTcsUsuarioRegraColuna", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraColuna}"/> to query <see cref="TcsUsuarioRegraColuna"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraColuna> GetTcsUsuarioRegraColunaByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioRegraColunaByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetTcsUsuarioRegraColunaByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraColuna}"/> to query <see cref="TcsUsuarioRegraColuna"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraColuna> GetTcsUsuarioRegraColunaByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Stored-search lookup for TcsUsuarioRegraColuna, keyed by entitySearchId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioRegraColunaByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetTcsUsuarioRegraColunaByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraColuna}"/> to query <see cref="TcsUsuarioRegraColuna"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraColuna> GetTcsUsuarioRegraColunaByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioRegraColunaByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetTcsUsuarioRegraColunaByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraColuna}"/> to query <see cref="TcsUsuarioRegraColuna"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraColuna> GetTcsUsuarioRegraColunaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioRegraColunaByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetTcsUsuarioRegraColunaByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraColuna}"/> to query <see cref="TcsUsuarioRegraColuna"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraColuna> GetTcsUsuarioRegraColunaNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsUsuarioRegraColunaNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetTcsUsuarioRegraColunaNoAssociations", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraModulo}"/> to query <see cref="TcsUsuarioRegraModulo"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraModulo> GetTcsUsuarioRegraModuloQuery()
        {
            // The TcsUsuarioRegraModulo queries follow the same scheme.
            base.ValidateMethod("GetTcsUsuarioRegraModuloQuery", null);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetTcsUsuarioRegraModulo", null, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraModulo}"/> to query <see cref="TcsUsuarioRegraModulo"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraModulo> GetTcsUsuarioRegraModuloByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioRegraModuloByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetTcsUsuarioRegraModuloByEntitySearch", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraModulo}"/> to query <see cref="TcsUsuarioRegraModulo"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraModulo> GetTcsUsuarioRegraModuloByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // Stored-search lookup for TcsUsuarioRegraModulo, keyed by entitySearchId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioRegraModuloByEntitySearchIdQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetTcsUsuarioRegraModuloByEntitySearchId", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraModulo}"/> to query <see cref="TcsUsuarioRegraModulo"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraModulo> GetTcsUsuarioRegraModuloByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            base.ValidateMethod("GetTcsUsuarioRegraModuloByEntitySearchIdNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetTcsUsuarioRegraModuloByEntitySearchIdNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraModulo}"/> to query <see cref="TcsUsuarioRegraModulo"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraModulo> GetTcsUsuarioRegraModuloByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            base.ValidateMethod("GetTcsUsuarioRegraModuloByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetTcsUsuarioRegraModuloByEntitySearchNoAssociations", parameters, true, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TcsUsuarioRegraModulo}"/> to query <see cref="TcsUsuarioRegraModulo"/> entities.
        /// </summary>
        public EntityQuery<TcsUsuarioRegraModulo> GetTcsUsuarioRegraModuloNoAssociationsQuery()
        {
            base.ValidateMethod("GetTcsUsuarioRegraModuloNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetTcsUsuarioRegraModuloNoAssociations", null, true, true);
        }

        #endregion // Query Methods
    }
}
