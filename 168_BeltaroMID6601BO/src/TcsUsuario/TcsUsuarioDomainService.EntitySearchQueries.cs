namespace Beltaro.MID6601.BO.TcsUsuario
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.MID6601.EDM;
    using Beltaro.TCS0101.EDM;
    using Beltaro.TCS0101_AUTORIZACAO.EDM;
    using Beltaro.TCS0101.BO;
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Resources.Localization;
    
    
    /// <summary>
    /// REST API - Autorização para usuário
    /// </summary>
    public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Recupera os dados de Gpecon relacionados ao usuário
        ///
        /// Esse método recupera os dados relativos ao Gpecon que são associados a um determinado usuário
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsUsuarioGpeconQueryCustomAuthorization()]
        [TcsUsuarioGpeconQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconByEntitySearch(string serializedEntitySearch)
        {
            // Both entry points carry the same authorization attributes, so a call arriving
            // through either name is checked before this runs. The inner method sees this
            // operation's name in its own list and does not check again.
            return this.GetTcsUsuarioGpeconByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera os dados de Gpecon relacionados ao usuário com a performance otimizada
        ///
        /// Esse método recupera os dados relativos ao Gpecon que são associados a um determinado usuário com a performance otimizada
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsUsuarioGpeconQueryCustomAuthorization()]
        [TcsUsuarioGpeconQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioGpecon> GetJsonTcsUsuarioGpeconByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetTcsUsuarioGpeconByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera os dados de usuário perfil associados ao usuário.
        ///
        /// Esse método recupera os dados relativos ao usuário perfil que são associados a um determinado usuário.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsUsuarioPerfilQueryCustomAuthorization()]
        [TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsUsuarioPerfilByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera os dados de usuário perfil associados ao usuário com a performance otimizada.
        ///
        /// Esse método recupera os dados relativos ao usuário perfil que são associados a um determinado usuário com a performance otimizada.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsUsuarioPerfilQueryCustomAuthorization()]
        [TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Recupera os dados de perfil filtrando pela busca ponderada.
        ///
        /// Esse método recupera os dados relativos a perfil filtrando pela busca ponderada.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsPerfilQueryCustomAuthorization()]
        [TcsPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsPerfil> GetJsonTcsPerfilByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsPerfilByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Utilizado para recuperar os dados da tabela TCS_PERFIL
        ///
        /// Método utillizado pelo formulário FRMTUT324 Cadastro de perfil
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsPerfilQueryCustomAuthorization()]
        [TcsPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsPerfil> GetTcsPerfilByEntitySearch(string serializedEntitySearch)
        {
            // A call made directly as one of its own operations was already authorized through the
            // method attributes. Any other path must run the check here: a call from another
            // operation, from code, or with no service context.
            if ((!this.IsSecure))
            {
                // Wrapping the list and the name in commas allows only whole-name matches.
                // ",GetTcsPerfilByEntitySearch," is not found in
                // ",GetTcsPerfilByEntitySearchNoAssociations,", so the longer name cannot pass as
                // the shorter one.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (!",GetTcsPerfilByEntitySearch,GetJsonTcsPerfilByEntitySearch,".Contains(("," + (this.ServiceContext.Operation.Name + ","))))))))
                {
                    // Only the Auto attribute is evaluated on this path. A denial surfaces to the
                    // client as a DomainException carrying the attribute's message.
                    AuthorizationResult authorizationResult = new TcsPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // After one successful check, later queries on this service instance skip
                    // authorization. This flag is never set on the path where the attributes did
                    // the checking.
                    this.IsSecure = true;
                }
            }
            // A null or empty criteria string means no filter, so every TCS_PERFIL row is
            // returned.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityWhere = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            // The business object type passed here must be the one this method returns, because
            // the criteria are written against its fields.
            List<EntitySearch> searchListWithDataKeyReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsPerfil), true);
            // "it" is the default Entity SQL alias of an ObjectQuery. The generated predicate must
            // refer to the row by that name, or Where fails to parse it.
            searchListWithDataKeyReplace.GetEntityQueryExpression(ref entityWhere, entityParameters, "", "it", 0);
            // ObjectQuery.Where does not accept an empty predicate. "true" keeps the unfiltered
            // case valid and matches all rows.
            if (entityWhere.IsNullOrEmpty())
            {
                entityWhere = "true";
            }
            // Nothing is executed yet. The predicate and its parameters travel with the query
            // until RIA Services applies the client's query options and enumerates it.
            ObjectQuery<TCS_PERFIL> entities = this.ObjectContext.TCS_PERFIL.Where(entityWhere, entityParameters.ToArray());


            #region Query for method GetTcsPerfilByEntitySearch

            IQueryable<TcsPerfil> result;

            #region Anonymous type for method GetTcsPerfilByEntitySearch

            /* Please, if you have modified the structure of TcsPerfil class in business object
             * include in the code all fields following the format fieldname = entity.FieldName, as this is
             * an anonymous type used into to set the TcsPerfil object with the select of method */
            ParameterExpression aliasEntity0 = Expression.Parameter(typeof(TCS_PERFIL));

            // The setters and getters are looked up by name at run time. Renaming DescPerfil,
            // IdPerfil, DESC_PERFIL or ID_PERFIL still compiles, but GetMethod then returns null
            // and building this expression throws. Only these two properties are filled, and all
            // other TcsPerfil members keep their defaults.
            result = entities.Select(
                Expression.Lambda<Func<TCS_PERFIL, TcsPerfil>>(
                    Expression.MemberInit(Expression.New(typeof(TcsPerfil).GetConstructor(new Type[] {})),
                                          Expression.Bind(typeof(TcsPerfil).GetMethod("set_DescPerfil", new Type[] { typeof(string) }),
                                                          Expression.Property(aliasEntity0, typeof(TCS_PERFIL).GetMethod("get_DESC_PERFIL", BindingFlags.NonPublic | BindingFlags.Instance| BindingFlags.Public, null, new Type[] {}, null))),
                                          Expression.Bind(typeof(TcsPerfil).GetMethod("set_IdPerfil", new Type[] { typeof(int) }),
                                                          Expression.Property(aliasEntity0, typeof(TCS_PERFIL).GetMethod("get_ID_PERFIL", BindingFlags.NonPublic | BindingFlags.Instance| BindingFlags.Public, null, new Type[] {}, null)))),
                    aliasEntity0));

            #endregion



            #endregion
            // The result is still an unexecuted IQueryable, so the SQL selects only the projected
            // columns.
            return result;
        }
        
        /// <summary>
        /// Recupera os dados de perfil filtrando pela busca ponderada
        ///
        /// Esse método recupera os dados relativos a perfil filtrando pela busca ponderada
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsPerfilQueryCustomAuthorization()]
        [TcsPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsPerfil> GetJsonTcsPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetTcsPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Utilizado para recuperar os dados da tabela TCS_PERFIL
        ///
        /// Método utillizado pelo formulário FRMTUT324 Cadastro de perfil
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsPerfilQueryCustomAuthorization()]
        [TcsPerfilQueryCustomAuthorizationAuto()]
        public IQueryable<TcsPerfil> GetTcsPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same authorization rule as GetTcsPerfilByEntitySearch. It is limited to this pair's
            // operation names, so a call entering through the pair with associations is checked
            // again here.
            if ((!this.IsSecure))
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (!",GetTcsPerfilByEntitySearchNoAssociations,GetJsonTcsPerfilByEntitySearchNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ","))))))))
                {
                    AuthorizationResult authorizationResult = new TcsPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after the Auto attribute allowed the call.
                    this.IsSecure = true;
                }
            }
            // Null or empty criteria yield no filter and return all rows.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityWhere = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            List<EntitySearch> searchListWithDataKeyReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsPerfil), true);
            searchListWithDataKeyReplace.GetEntityQueryExpression(ref entityWhere, entityParameters, "", "it", 0);
            // An empty predicate would be rejected by Where, and "true" selects everything.
            if (entityWhere.IsNullOrEmpty())
            {
                entityWhere = "true";
            }
            ObjectQuery<TCS_PERFIL> entities = this.ObjectContext.TCS_PERFIL.Where(entityWhere, entityParameters.ToArray());


            #region Query for method GetTcsPerfilByEntitySearchNoAssociations

            IQueryable<TcsPerfil> result;

            #region Anonymous type for method GetTcsPerfilByEntitySearchNoAssociations

            /* Please, if you have modified the structure of TcsPerfil class in business object
             * include in the code all fields following the format fieldname = entity.FieldName, as this is
             * an anonymous type used into to set the TcsPerfil object with the select of method */
            ParameterExpression aliasEntity0 = Expression.Parameter(typeof(TCS_PERFIL));

            // This uses the same reflection-bound projection as GetTcsPerfilByEntitySearch, so the
            // same rule applies to renamed members.
            result = entities.Select(
                Expression.Lambda<Func<TCS_PERFIL, TcsPerfil>>(
                    Expression.MemberInit(Expression.New(typeof(TcsPerfil).GetConstructor(new Type[] {})),
                                          Expression.Bind(typeof(TcsPerfil).GetMethod("set_DescPerfil", new Type[] { typeof(string) }),
                                                          Expression.Property(aliasEntity0, typeof(TCS_PERFIL).GetMethod("get_DESC_PERFIL", BindingFlags.NonPublic | BindingFlags.Instance| BindingFlags.Public, null, new Type[] {}, null))),
                                          Expression.Bind(typeof(TcsPerfil).GetMethod("set_IdPerfil", new Type[] { typeof(int) }),
                                                          Expression.Property(aliasEntity0, typeof(TCS_PERFIL).GetMethod("get_ID_PERFIL", BindingFlags.NonPublic | BindingFlags.Instance| BindingFlags.Public, null, new Type[] {}, null)))),
                    aliasEntity0));

            #endregion



            #endregion
            return result;
        }

        /// <summary>
        /// Recupera os dados de perfil
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsPerfilRegraModuloQueryCustomAuthorizationAuto()]
        [TcsPerfilRegraModuloQueryCustomAuthorization()]
        public IQueryable<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloByEntitySearch(string serializedEntitySearch)
        {
            // The authorization attributes match those of the inner method, so either entry point
            // is checked before the query is built.
            return this.GetTcsPerfilRegraModuloByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Utilizado para recuperar os dados da tabela TCS_PERFIL_REGRA_MODULO com suas navegações
        ///
        /// Método utillizado pelo formulário FRMTUT324 Cadastro de perfil
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsPerfilRegraModuloQueryCustomAuthorization()]
        [TcsPerfilRegraModuloQueryCustomAuthorizationAuto()]
        public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearch(string serializedEntitySearch)
        {
            // Authorization runs here unless the call came in as one of this method's two
            // operations or the instance was already marked secure.
            if ((!this.IsSecure))
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (!",GetTcsPerfilRegraModuloByEntitySearch,GetJsonTcsPerfilRegraModuloByEntitySearch,".Contains(("," + (this.ServiceContext.Operation.Name + ","))))))))
                {
                    AuthorizationResult authorizationResult = new TcsPerfilRegraModuloQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Null or empty criteria select every TCS_PERFIL_REGRA_MODULO row.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityWhere = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            // The criteria are read against TcsPerfilRegraModulo's fields, which must stay in step
            // with the returned type.
            List<EntitySearch> searchListWithDataKeyReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsPerfilRegraModulo), true);
            searchListWithDataKeyReplace.GetEntityQueryExpression(ref entityWhere, entityParameters, "", "it", 0);
            // Where needs a non-empty Entity SQL predicate, and "true" keeps the unfiltered case
            // valid.
            if (entityWhere.IsNullOrEmpty())
            {
                entityWhere = "true";
            }
            ObjectQuery<TCS_PERFIL_REGRA_MODULO> entities = this.ObjectContext.TCS_PERFIL_REGRA_MODULO.Where(entityWhere, entityParameters.ToArray());


            // IdPerfil is read through the TCS_PERFIL navigation rather than from the row itself.
            // Entity Framework turns this into a join, while IdPerfilFk comes straight from the
            // rule row. Any property added to TcsPerfilRegraModulo stays at its default until it
            // is listed in this initializer.
            IQueryable<TcsPerfilRegraModulo> result;

            #region Anonymous type

            /* Please, if you have modified the structure of TcsPerfilRegraModulo class in business object
             * include in the code all fields following the format fieldname = entity.FieldName, as this is
             * an anonymous type used into to set the TcsPerfilRegraModulo object with the select of method */
            result = entities
                  .Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TCS_PERFIL })
                  .Select(item => new TcsPerfilRegraModulo
                  {
                      IdPerfil = item.entity0Al1.ID_PERFIL,
                      IdPerfilFk = item.entity0.ID_PERFIL_FK,
                      IdPerfilRegraModulo = item.entity0.ID_PERFIL_REGRA_MODULO,
                      LxRegraAcessoModulo = item.entity0.LX_REGRA_ACESSO_MODULO,
                      RegraTransacao = item.entity0.REGRA_TRANSACAO,
                      UidModulo = item.entity0.UID_MODULO
                  });
            #endregion
            return result;
        }
        
        /// <summary>
        /// Recupera os dados de perfil sem associação
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsPerfilRegraModuloQueryCustomAuthorization()]
        [TcsPerfilRegraModuloQueryCustomAuthorizationAuto()]
        public IQueryable<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The JSON entry point carries the same authorization attributes as the other queries
            // for this type.
            return this.GetTcsPerfilRegraModuloByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
