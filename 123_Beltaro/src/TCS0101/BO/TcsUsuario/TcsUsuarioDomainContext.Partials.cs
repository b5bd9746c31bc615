using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;

namespace Beltaro.TCS0101.BO.TcsUsuario
{
    #region TcsUsuarioDomainContext

    /// <summary>
    /// Representa o contexto do domínio da aplicação que fornecerá acesso ao método compartilhado de serviço RIA.
    /// Métodos adicionais podem ser adicionados ao lado desses.
    /// </summary>
    public sealed partial class TcsUsuarioDomainContext
    {
        #region TcsFiltroExpressaoView

        #region Query : GetJsonTcsFiltroExpressaoView
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewQuery()
        {
            // ValidateMethod looks up the method by the name given here. This string must match
            // this method's own name exactly, or validation finds no matching method.
            this.ValidateMethod("GetJsonTcsFiltroExpressaoViewQuery", null);
            // The false argument is hasSideEffects, so the query can go out as an HTTP GET. The
            // true argument is isComposable, so callers may add Where, OrderBy, Skip or Take
            // before loading, and those clauses run on the server.
            return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonTcsFiltroExpressaoView", null, false, true);
        }
        #endregion

        #region Query : GetJsonTcsFiltroExpressaoViewByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewByEntitySearchQuery(string serializedEntitySearch)
        {
            // Each key must match the server operation's parameter name character for character,
            // because RIA Services binds query parameters by name. A null search string is still
            // added as an entry here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is built, so a rejected argument throws at this
            // point and no query object is returned.
            this.ValidateMethod("GetJsonTcsFiltroExpressaoViewByEntitySearchQuery", parameters);
            // The operation name differs from the method name by the trailing "Query" suffix.
            // Renaming either side without the other breaks the binding to the server operation.
            return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonTcsFiltroExpressaoViewByEntitySearch", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Same parameter shape as the ByEntitySearch variant. Only the server operation name
            // changes, and that operation is the one meant to return the entities without their
            // associations.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The name passed to ValidateMethod carries the full method name including
            // "NoAssociations". Copying from the sibling method without changing it would validate
            // against the wrong signature.
            this.ValidateMethod("GetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociations", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsFiltroExpressaoViewNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewNoAssociationsQuery()
        {
            // There is no parameter dictionary here, so null is passed both to validation and to
            // the query.
            this.ValidateMethod("GetJsonTcsFiltroExpressaoViewNoAssociationsQuery", null);
            // This is composable and has no side effects, like the other Json queries. Any
            // filtering has to be composed onto the returned query by the caller.
            return base.CreateQuery<TcsFiltroExpressaoView>("GetJsonTcsFiltroExpressaoViewNoAssociations", null, false, true);
        }
        #endregion

        #endregion

        #region TcsUsuario

        #region Query : GetJsonTcsUsuario
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuario> GetJsonTcsUsuarioQuery()
        {
            // The method name string must stay in step with the method itself for ValidateMethod
            // to resolve it.
            this.ValidateMethod("GetJsonTcsUsuarioQuery", null);
            // This gets all users with no server-side parameters. Any narrowing has to be composed
            // onto the EntityQuery before it is loaded.
            return base.CreateQuery<TcsUsuario>("GetJsonTcsUsuario", null, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuario> GetJsonTcsUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            // The only parameter is the serialized search string. Its format is decided by the
            // server operation, and it is passed through here without being read.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This runs before CreateQuery, so invalid arguments throw and no query is produced.
            this.ValidateMethod("GetJsonTcsUsuarioByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuario>("GetJsonTcsUsuarioByEntitySearch", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioByEntitySearchNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuario> GetJsonTcsUsuarioByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // The key "serializedEntitySearch" must match the server parameter name, as in every
            // other search query in this class.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The validation name must include "NoAssociations" to resolve this method and not the
            // ByEntitySearch sibling.
            this.ValidateMethod("GetJsonTcsUsuarioByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuario>("GetJsonTcsUsuarioByEntitySearchNoAssociations", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuario> GetJsonTcsUsuarioNoAssociationsQuery()
        {
            // This takes no parameters, so null is passed both to validation and to the query.
            this.ValidateMethod("GetJsonTcsUsuarioNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuario>("GetJsonTcsUsuarioNoAssociations", null, false, true);
        }
        #endregion

        #endregion

        #region TcsUsuarioGpecon

        #region Query : GetJsonTcsUsuarioGpecon
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconQuery()
        {
            // The validation name must match this method's name exactly.
            this.ValidateMethod("GetJsonTcsUsuarioGpeconQuery", null);
            // hasSideEffects is false and isComposable is true, the same pattern as the other Json
            // queries.
            return base.CreateQuery<TcsUsuarioGpecon>("GetJsonTcsUsuarioGpecon", null, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioGpeconByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconByEntitySearchQuery(string serializedEntitySearch)
        {
            // The parameter key is bound by name on the server side.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation happens before the query is built.
            this.ValidateMethod("GetJsonTcsUsuarioGpeconByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioGpecon>("GetJsonTcsUsuarioGpeconByEntitySearch", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioGpeconByEntitySearchNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // The dictionary shape is identical to the ByEntitySearch variant. Only the target
            // operation differs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The string includes the NoAssociations suffix so that the correct method is
            // validated.
            this.ValidateMethod("GetJsonTcsUsuarioGpeconByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioGpecon>("GetJsonTcsUsuarioGpeconByEntitySearchNoAssociations", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioGpeconNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconNoAssociationsQuery()
        {
            // There are no parameters, so null is passed to both calls.
            this.ValidateMethod("GetJsonTcsUsuarioGpeconNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioGpecon>("GetJsonTcsUsuarioGpeconNoAssociations", null, false, true);
        }
        #endregion

        #endregion

        #region TcsUsuarioPerfil

        #region Query : GetJsonTcsUsuarioPerfil
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilQuery()
        {
            // The validation name must match this method's name exactly.
            this.ValidateMethod("GetJsonTcsUsuarioPerfilQuery", null);
            // This is composable and free of side effects, so callers can add clauses before
            // loading.
            return base.CreateQuery<TcsUsuarioPerfil>("GetJsonTcsUsuarioPerfil", null, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioPerfilByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearchQuery(string serializedEntitySearch)
        {
            // The key name must equal the server parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // This throws here if validation rejects the argument, before any query exists.
            this.ValidateMethod("GetJsonTcsUsuarioPerfilByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioPerfil>("GetJsonTcsUsuarioPerfilByEntitySearch", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioPerfilByEntitySearchNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // The parameter set is the same as the ByEntitySearch variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The validation name includes the NoAssociations suffix.
            this.ValidateMethod("GetJsonTcsUsuarioPerfilByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioPerfil>("GetJsonTcsUsuarioPerfilByEntitySearchNoAssociations", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioPerfilNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilNoAssociationsQuery()
        {
            // There are no parameters, so null is passed to both calls.
            this.ValidateMethod("GetJsonTcsUsuarioPerfilNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioPerfil>("GetJsonTcsUsuarioPerfilNoAssociations", null, false, true);
        }
        #endregion

        #endregion

        #region TcsUsuarioRegraColuna

        #region Query : GetJsonTcsUsuarioRegraColuna
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraColuna> GetJsonTcsUsuarioRegraColunaQuery()
        {
            // The validation name must match this method's name exactly.
            this.ValidateMethod("GetJsonTcsUsuarioRegraColunaQuery", null);
            // hasSideEffects false and isComposable true, as in the other Json queries.
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetJsonTcsUsuarioRegraColuna", null, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioRegraColunaByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraColuna> GetJsonTcsUsuarioRegraColunaByEntitySearchQuery(string serializedEntitySearch)
        {
            // The key is bound by name to the server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is created.
            this.ValidateMethod("GetJsonTcsUsuarioRegraColunaByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetJsonTcsUsuarioRegraColunaByEntitySearch", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioRegraColunaByEntitySearchNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraColuna> GetJsonTcsUsuarioRegraColunaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Same shape as the ByEntitySearch variant, aimed at the NoAssociations operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The string must carry the NoAssociations suffix.
            this.ValidateMethod("GetJsonTcsUsuarioRegraColunaByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetJsonTcsUsuarioRegraColunaByEntitySearchNoAssociations", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioRegraColunaNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraColuna> GetJsonTcsUsuarioRegraColunaNoAssociationsQuery()
        {
            // There are no parameters, so null is passed.
            this.ValidateMethod("GetJsonTcsUsuarioRegraColunaNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioRegraColuna>("GetJsonTcsUsuarioRegraColunaNoAssociations", null, false, true);
        }
        #endregion

        #endregion

        #region TcsUsuarioRegraModulo

        #region Query : GetJsonTcsUsuarioRegraModulo
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraModulo> GetJsonTcsUsuarioRegraModuloQuery()
        {
            // The validation name must match this method's name exactly.
            this.ValidateMethod("GetJsonTcsUsuarioRegraModuloQuery", null);
            // This is composable and free of side effects.
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetJsonTcsUsuarioRegraModulo", null, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioRegraModuloByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraModulo> GetJsonTcsUsuarioRegraModuloByEntitySearchQuery(string serializedEntitySearch)
        {
            // The key is bound by name to the server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is built.
            this.ValidateMethod("GetJsonTcsUsuarioRegraModuloByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetJsonTcsUsuarioRegraModuloByEntitySearch", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioRegraModuloByEntitySearchNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraModulo> GetJsonTcsUsuarioRegraModuloByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Same shape as the ByEntitySearch variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The validation name includes NoAssociations.
            this.ValidateMethod("GetJsonTcsUsuarioRegraModuloByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetJsonTcsUsuarioRegraModuloByEntitySearchNoAssociations", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioRegraModuloNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraModulo> GetJsonTcsUsuarioRegraModuloNoAssociationsQuery()
        {
            // There are no parameters, so null is passed.
            this.ValidateMethod("GetJsonTcsUsuarioRegraModuloNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioRegraModulo>("GetJsonTcsUsuarioRegraModuloNoAssociations", null, false, true);
        }
        #endregion

        #endregion

        #region TcsUsuarioRegraTransacao

        #region Query : GetJsonTcsUsuarioRegraTransacao
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraTransacao> GetJsonTcsUsuarioRegraTransacaoQuery()
        {
            // The validation name must match this method's name exactly.
            this.ValidateMethod("GetJsonTcsUsuarioRegraTransacaoQuery", null);
            // This is composable and free of side effects.
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetJsonTcsUsuarioRegraTransacao", null, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioRegraTransacaoByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraTransacao> GetJsonTcsUsuarioRegraTransacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            // The key is bound by name to the server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is built.
            this.ValidateMethod("GetJsonTcsUsuarioRegraTransacaoByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetJsonTcsUsuarioRegraTransacaoByEntitySearch", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioRegraTransacaoByEntitySearchNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraTransacao> GetJsonTcsUsuarioRegraTransacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Same shape as the ByEntitySearch variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The validation name includes NoAssociations.
            this.ValidateMethod("GetJsonTcsUsuarioRegraTransacaoByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetJsonTcsUsuarioRegraTransacaoByEntitySearchNoAssociations", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioRegraTransacaoNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioRegraTransacao> GetJsonTcsUsuarioRegraTransacaoNoAssociationsQuery()
        {
            // There are no parameters, so null is passed.
            this.ValidateMethod("GetJsonTcsUsuarioRegraTransacaoNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioRegraTransacao>("GetJsonTcsUsuarioRegraTransacaoNoAssociations", null, false, true);
        }
        #endregion

        #endregion

        #region TcsUsuarioTransacaoFiltro

        #region Query : GetJsonTcsUsuarioTransacaoFiltro
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetJsonTcsUsuarioTransacaoFiltroQuery()
        {
            // The validation name must match this method's name exactly.
            this.ValidateMethod("GetJsonTcsUsuarioTransacaoFiltroQuery", null);
            // This is composable and free of side effects.
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetJsonTcsUsuarioTransacaoFiltro", null, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioTransacaoFiltroByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetJsonTcsUsuarioTransacaoFiltroByEntitySearchQuery(string serializedEntitySearch)
        {
            // The key is bound by name to the server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is built.
            this.ValidateMethod("GetJsonTcsUsuarioTransacaoFiltroByEntitySearchQuery", parameters);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetJsonTcsUsuarioTransacaoFiltroByEntitySearch", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioTransacaoFiltroByEntitySearchNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetJsonTcsUsuarioTransacaoFiltroByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            // Same shape as the ByEntitySearch variant.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The validation name includes NoAssociations.
            this.ValidateMethod("GetJsonTcsUsuarioTransacaoFiltroByEntitySearchNoAssociationsQuery", parameters);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetJsonTcsUsuarioTransacaoFiltroByEntitySearchNoAssociations", parameters, false, true);
        }
        #endregion

        #region Query : GetJsonTcsUsuarioTransacaoFiltroNoAssociations
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<TcsUsuarioTransacaoFiltro> GetJsonTcsUsuarioTransacaoFiltroNoAssociationsQuery()
        {
            // There are no parameters, so null is passed.
            this.ValidateMethod("GetJsonTcsUsuarioTransacaoFiltroNoAssociationsQuery", null);
            return base.CreateQuery<TcsUsuarioTransacaoFiltro>("GetJsonTcsUsuarioTransacaoFiltroNoAssociations", null, false, true);
        }
        #endregion

        #endregion

        #region LookUpTbcGrupoEconomico

        #region Query : GetLookUpTbcGrupoEconomico
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está realizando o lookup.</param>
        /// <param name="serializedPropertyValue">Valor a ser pesquisado.</param>
        /// <param name="serializedEntitySearch">Valores dos filtros que serão utilizados no lookup.</param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>
        public EntityQuery<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The lookup takes three named parameters. All three keys must match the server
            // operation's parameter names. Entry order in the dictionary does not drive binding,
            // but each key may be added only once, because Dictionary.Add throws on a duplicate
            // key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation covers all three lookup arguments before the query is created.
            this.ValidateMethod("GetLookUpTbcGrupoEconomicoQuery", parameters);
            // Unlike the Json queries, lookups pass hasSideEffects as true. RIA Services then
            // sends the query as a POST, so the response is not served from an HTTP GET cache. It
            // stays composable.
            return base.CreateQuery<LookUpTbcGrupoEconomico>("GetLookUpTbcGrupoEconomico", parameters, true, true);
        }
        #endregion

        #region Query : GetLookUpTbcGrupoEconomicoByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearchQuery(string serializedEntitySearch)
        {
            // This lookup variant takes only the serialized search, with no property name or
            // value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTbcGrupoEconomicoByEntitySearchQuery", parameters);
            // hasSideEffects is true here as well, so every lookup query in this class goes out as
            // a POST.
            return base.CreateQuery<LookUpTbcGrupoEconomico>("GetLookUpTbcGrupoEconomicoByEntitySearch", parameters, true, true);
        }
        #endregion

        #endregion

        #region LookUpTbcPfj

        #region Query : GetLookUpTbcPfj
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está realizando o lookup.</param>
        /// <param name="serializedPropertyValue">Valor a ser pesquisado.</param>
        /// <param name="serializedEntitySearch">Valores dos filtros que serão utilizados no lookup.</param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>
        public EntityQuery<LookUpTbcPfj> GetLookUpTbcPfjQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The keys must match the server parameter names. A duplicate Add would throw.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs on all three arguments before the query is built.
            this.ValidateMethod("GetLookUpTbcPfjQuery", parameters);
            // A lookup query, so it is sent as a POST because hasSideEffects is true. It stays
            // composable.
            return base.CreateQuery<LookUpTbcPfj>("GetLookUpTbcPfj", parameters, true, true);
        }
        #endregion

        #region Query : GetLookUpTbcPfjByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-only variant of the lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTbcPfjByEntitySearchQuery", parameters);
            // This is sent as a POST, like the other lookups.
            return base.CreateQuery<LookUpTbcPfj>("GetLookUpTbcPfjByEntitySearch", parameters, true, true);
        }
        #endregion

        #endregion

        #region LookUpTcsObjeto

        #region Query : GetLookUpTcsObjeto
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está realizando o lookup.</param>
        /// <param name="serializedPropertyValue">Valor a ser pesquisado.</param>
        /// <param name="serializedEntitySearch">Valores dos filtros que serão utilizados no lookup.</param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>
        public EntityQuery<LookUpTcsObjeto> GetLookUpTcsObjetoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The keys must match the server parameter names. A duplicate Add would throw.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is built.
            this.ValidateMethod("GetLookUpTcsObjetoQuery", parameters);
            // hasSideEffects is true, so this is a POST. It stays composable.
            return base.CreateQuery<LookUpTcsObjeto>("GetLookUpTcsObjeto", parameters, true, true);
        }
        #endregion

        #region Query : GetLookUpTcsObjetoByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<LookUpTcsObjeto> GetLookUpTcsObjetoByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-only variant of the lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsObjetoByEntitySearchQuery", parameters);
            // This is sent as a POST, like the other lookups.
            return base.CreateQuery<LookUpTcsObjeto>("GetLookUpTcsObjetoByEntitySearch", parameters, true, true);
        }
        #endregion

        #endregion

        #region LookUpTcsPerfil

        #region Query : GetLookUpTcsPerfil
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está realizando o lookup.</param>
        /// <param name="serializedPropertyValue">Valor a ser pesquisado.</param>
        /// <param name="serializedEntitySearch">Valores dos filtros que serão utilizados no lookup.</param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>
        public EntityQuery<LookUpTcsPerfil> GetLookUpTcsPerfilQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The keys must match the server parameter names. A duplicate Add would throw.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is built.
            this.ValidateMethod("GetLookUpTcsPerfilQuery", parameters);
            // hasSideEffects is true, so this is a POST.
            return base.CreateQuery<LookUpTcsPerfil>("GetLookUpTcsPerfil", parameters, true, true);
        }
        #endregion

        #region Query : GetLookUpTcsPerfilByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<LookUpTcsPerfil> GetLookUpTcsPerfilByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-only variant of the lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsPerfilByEntitySearchQuery", parameters);
            // This is sent as a POST, like the other lookups.
            return base.CreateQuery<LookUpTcsPerfil>("GetLookUpTcsPerfilByEntitySearch", parameters, true, true);
        }
        #endregion

        #endregion

        #region LookUpTcsUsuario

        #region Query : GetLookUpTcsUsuario
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está realizando o lookup.</param>
        /// <param name="serializedPropertyValue">Valor a ser pesquisado.</param>
        /// <param name="serializedEntitySearch">Valores dos filtros que serão utilizados no lookup.</param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The keys must match the server parameter names. A duplicate Add would throw.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is built.
            this.ValidateMethod("GetLookUpTcsUsuarioQuery", parameters);
            // hasSideEffects is true, so this is a POST.
            return base.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuario", parameters, true, true);
        }
        #endregion

        #region Query : GetLookUpTcsUsuarioByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-only variant of the lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioByEntitySearchQuery", parameters);
            // This is sent as a POST, like the other lookups.
            return base.CreateQuery<LookUpTcsUsuario>("GetLookUpTcsUsuarioByEntitySearch", parameters, true, true);
        }
        #endregion

        #endregion

        #region LookUpTcsUsuarioRegraColuna

        #region Query : GetLookUpTcsUsuarioRegraColuna
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está realizando o lookup.</param>
        /// <param name="serializedPropertyValue">Valor a ser pesquisado.</param>
        /// <param name="serializedEntitySearch">Valores dos filtros que serão utilizados no lookup.</param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>
        public EntityQuery<LookUpTcsUsuarioRegraColuna> GetLookUpTcsUsuarioRegraColunaQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The keys must match the server parameter names. A duplicate Add would throw.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is built.
            this.ValidateMethod("GetLookUpTcsUsuarioRegraColunaQuery", parameters);
            // hasSideEffects is true, so this is a POST.
            return base.CreateQuery<LookUpTcsUsuarioRegraColuna>("GetLookUpTcsUsuarioRegraColuna", parameters, true, true);
        }
        #endregion

        #region Query : GetLookUpTcsUsuarioRegraColunaByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<LookUpTcsUsuarioRegraColuna> GetLookUpTcsUsuarioRegraColunaByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-only variant of the lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioRegraColunaByEntitySearchQuery", parameters);
            // This is sent as a POST, like the other lookups.
            return base.CreateQuery<LookUpTcsUsuarioRegraColuna>("GetLookUpTcsUsuarioRegraColunaByEntitySearch", parameters, true, true);
        }
        #endregion

        #endregion

        #region LookUpTcsUsuarioRegraModulo

        #region Query : GetLookUpTcsUsuarioRegraModulo
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está realizando o lookup.</param>
        /// <param name="serializedPropertyValue">Valor a ser pesquisado.</param>
        /// <param name="serializedEntitySearch">Valores dos filtros que serão utilizados no lookup.</param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>
        public EntityQuery<LookUpTcsUsuarioRegraModulo> GetLookUpTcsUsuarioRegraModuloQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The keys must match the server parameter names. A duplicate Add would throw.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation runs before the query is built.
            this.ValidateMethod("GetLookUpTcsUsuarioRegraModuloQuery", parameters);
            // hasSideEffects is true, so this is a POST.
            return base.CreateQuery<LookUpTcsUsuarioRegraModulo>("GetLookUpTcsUsuarioRegraModulo", parameters, true, true);
        }
        #endregion

        #region Query : GetLookUpTcsUsuarioRegraModuloByEntitySearch
        /// <summary>
        /// Consulta no RIA para retornar as listas de acordo com os filtros informados.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns>O serviço RIA de consulta a ser invocado.</returns>            
        public EntityQuery<LookUpTcsUsuarioRegraModulo> GetLookUpTcsUsuarioRegraModuloByEntitySearchQuery(string serializedEntitySearch)
        {
            // Search-only variant of the lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpTcsUsuarioRegraModuloByEntitySearchQuery", parameters);
            // This is sent as a POST, like the other lookups.
            return base.CreateQuery<LookUpTcsUsuarioRegraModulo>("GetLookUpTcsUsuarioRegraModuloByEntitySearch", parameters, true, true);
        }
        #endregion

        #endregion
    }

    #endregion
}
