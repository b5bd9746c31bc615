using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Obtém a lista de TcsUsuario a partir dos parâmetros da busca informados na entitySearchId
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<TcsUsuario> GetTcsUsuarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cache entry is read with "as string". A missing or non-string entry gives null,
            // which the search method treats as no filter. The result is then limited only by
            // economic group.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsUsuarioByEntitySearchNoAssociations(serializedEntitySearch);
        }




        /// <summary>
        /// Obtém a lista de TcsUsuarioGpecon a partir dos parâmetros da busca informados na entitySearchId
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchId(Guid entitySearchId)
        {
            // The cached string must be a serialized List<EntitySearch> in the format the search
            // method deserializes.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsUsuarioGpeconByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsUsuarioGpecon a partir dos parâmetros da busca informados na entitySearchId. Não retorna as entidades relacionadas.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsUsuarioGpeconByEntitySearchNoAssociations(serializedEntitySearch);
        }




        /// <summary>
        /// Obtém a lista de TcsUsuarioPerfil a partir dos parâmetros da busca informados na entitySearchId
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsUsuarioPerfilByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsUsuarioPerfil a partir dos parâmetros da busca informados na entitySearchId. Não retorna as entidades relacionadas.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }




        /// <summary>
        /// Obtém a lista de TcsPerfil a partir dos parâmetros da busca informados na entitySearchId
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<TcsPerfil> GetTcsPerfilByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsPerfil a partir dos parâmetros da busca informados na entitySearchId. Não retorna as entidades relacionadas.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<TcsPerfil> GetTcsPerfilByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }




        /// <summary>
        /// Obtém a lista de TcsPerfilRegraModulo a partir dos parâmetros da busca informados na entitySearchId
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilRegraModuloByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsPerfilRegraModulo a partir dos parâmetros da busca informados na entitySearchId. Não retorna as entidades relacionadas.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilRegraModuloByEntitySearchNoAssociations(serializedEntitySearch);
        }




        /// <summary>
        /// Obtém a lista de TcsUsuario a partir dos parâmetros definidos no TcsUsuario
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsUsuario> GetTcsUsuarioByExample(TcsUsuario entity)
        {
            // The example entity is turned into search entries and serialized, then sent through
            // the same string path. As a result, the same field translation and economic group
            // limit apply. IgnoreAttribute keeps this method out of the client-exposed operations.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsUsuarioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsUsuario a partir dos parâmetros definidos no TcsUsuario. Não retorna as entidades relacionadas.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsUsuario> GetTcsUsuarioByExampleNoAssociations(TcsUsuario entity)
        {
            // The operation name is not in the NoAssociations authorization list, so the
            // authorization block is skipped unless IsSecure is already set or a listed operation
            // is running.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsUsuarioByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Obtém a lista de TcsUsuarioGpecon a partir dos parâmetros definidos no TcsUsuarioGpecon
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsUsuarioGpecon> GetTcsUsuarioGpeconByExample(TcsUsuarioGpecon entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsUsuarioGpeconByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsUsuarioGpecon a partir dos parâmetros definidos no TcsUsuarioGpecon. Não retorna as entidades relacionadas.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsUsuarioGpecon> GetTcsUsuarioGpeconByExampleNoAssociations(TcsUsuarioGpecon entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsUsuarioGpeconByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Obtém a lista de TcsUsuarioPerfil a partir dos parâmetros definidos no TcsUsuarioPerfil
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByExample(TcsUsuarioPerfil entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsUsuarioPerfilByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsUsuarioPerfil a partir dos parâmetros definidos no TcsUsuarioPerfil. Não retorna as entidades relacionadas.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByExampleNoAssociations(TcsUsuarioPerfil entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Obtém a lista de TcsPerfil a partir dos parâmetros definidos no TcsPerfil
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsPerfil> GetTcsPerfilByExample(TcsPerfil entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsPerfilByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsPerfil a partir dos parâmetros definidos no TcsPerfil. Não retorna as entidades relacionadas.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsPerfil> GetTcsPerfilByExampleNoAssociations(TcsPerfil entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Obtém a lista de TcsPerfilRegraModulo a partir dos parâmetros definidos no TcsPerfilRegraModulo
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByExample(TcsPerfilRegraModulo entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsPerfilRegraModuloByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsPerfilRegraModulo a partir dos parâmetros definidos no TcsPerfilRegraModulo. Não retorna as entidades relacionadas.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByExampleNoAssociations(TcsPerfilRegraModulo entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetTcsPerfilRegraModuloByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsUsuario a partir dos parâmetros da busca serializados do tipo List&lt;EntitySearch&gt;
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [TcsUsuarioQueryCustomAuthorization]
        [TcsUsuarioQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuario> GetJsonTcsUsuarioByEntitySearch(String serializedEntitySearch)
        {
            // This wrapper has HasSideEffects = false, so it can be called with GET, while the
            // wrapped method is a POST-only query. Its name is in the wrapped method's
            // authorization list, so the same check applies.
            return GetTcsUsuarioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsUsuario a partir dos parâmetros da busca serializados do tipo List&lt;EntitySearch&gt;
        /// </summary>
        [TcsUsuarioQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [TcsUsuarioQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuario> GetTcsUsuarioByEntitySearch(String serializedEntitySearch)
        {
            // The check runs only once per service instance. IsSecure is set after the first
            // successful authorization, so a nested call to another query method does not repeat
            // it.
            if (!IsSecure)
            {
                // Authorization runs only when the current operation is this method or its Json
                // wrapper. The list and the name are both wrapped in commas so that only whole
                // entries match. For example, ",GetTcsUsuarioByEntitySearch," is not found inside
                // ",GetTcsUsuarioByEntitySearchNoAssociations,". When the method is reached
                // through another operation, such as the entitySearchId or example lookups, this
                // block is skipped.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null)
                      && (this.ServiceContext.Operation != null) && ("," + "GetTcsUsuarioByEntitySearch,GetJsonTcsUsuarioByEntitySearch," + ",").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TcsUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query before any filter is built, and the
                        // client receives the attribute's error message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty string means an empty search list, so no field filters are applied
            // and only the economic group limit remains.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() == true ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filterString = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names in the search are mapped to the filter data keys of TcsUsuario before
            // the predicate text is built.
            List<EntitySearch> entitySearchTranslated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsUsuario), true);
            // This builds an Entity SQL predicate over the alias "it" and adds the matching
            // ObjectParameter values to the list. The filter values go in as parameters, not as
            // literal text.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchTranslated, ref filterString, parameters, "", "it");

            // The permitted economic groups are read from the first search entry only. With no
            // entries, an empty string is passed. The path follows the user's PFJ to its branch
            // list and their economic group.
            var economicGroupFilterString = BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "TCS_USUARIO", "it.TBC_PFJ.FILIAL_PFJ_LISTA.TBC_GRUPO_ECONOMICO", (entitySearch != null && entitySearch.Count > 0) ? entitySearch.First().EconomicGroups : "");
            // "true" means no economic group restriction applies. Any other result is ANDed onto
            // the field filter.
            if (economicGroupFilterString != "true")
            {
                // The field filter is parenthesized so that an Or inside it cannot absorb the
                // group condition. For example, "a Or b" becomes "(a Or b) And g", not "a Or b And
                // g".
                filterString = (filterString.IsNullOrEmpty() ? String.Empty : "(" + filterString + ") And ") + economicGroupFilterString;
            }

            // With no field filter and no group restriction the predicate would be empty. "true"
            // is used instead so that Where returns every row.
            if (filterString.IsNullOrEmpty())
            {
                filterString = "true";
            }

            // Where here is the Entity SQL string overload of ObjectQuery. Nothing runs until the
            // returned IQueryable is enumerated, and the client's query options are composed onto
            // it first.
            var query = ObjectContext.TCS_USUARIO.Where(filterString, parameters.ToArray());
            // The projection returns only the four TcsUsuario fields, so no related entities reach
            // the client. IdPfj comes from the joined TBC_PFJ row and is cast to int?, so a user
            // without a matching PFJ gets null instead of a materialization error.
            return
                        from entity0 in query
                        select new
                        {
                            entity0,
                            entity0Al1 = entity0.TBC_PFJ
                        }
                    into
                    usuarioPfj
                        select new TcsUsuario
                        {
                            IdPfj = (int?)usuarioPfj.entity0Al1.ID_PFJ,
                            IdPfjFk = usuarioPfj.entity0.ID_PFJ_FK,
                            NomeUsuario = usuarioPfj.entity0.NOME_USUARIO,
                            UidUsuario = usuarioPfj.entity0.UID_USUARIO
                        };

        }

        /// <summary>
        /// Obtém a lista de TcsUsuario a partir dos parâmetros da busca serializados do tipo List&lt;EntitySearch&gt;. Não retorna as entidades relacionadas
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [TcsUsuarioQueryCustomAuthorization]
        [TcsUsuarioQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuario> GetJsonTcsUsuarioByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetTcsUsuarioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a lista de TcsUsuario a partir dos parâmetros da busca serializados do tipo List&lt;EntitySearch&gt;. Não retorna as entidades relacionadas
        /// </summary>
        [TcsUsuarioQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        [TcsUsuarioQueryCustomAuthorizationAuto()]
        public IQueryable<TcsUsuario> GetTcsUsuarioByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // This is the same gate as in GetTcsUsuarioByEntitySearch. Only the operation
                // names differ, so each variant authorizes under its own names.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null)
                      && (this.ServiceContext.Operation != null) && ("," + "GetTcsUsuarioByEntitySearchNoAssociations,GetJsonTcsUsuarioByEntitySearchNoAssociations," + ",").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TcsUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() == true ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String filterString = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchTranslated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsUsuario), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchTranslated, ref filterString, parameters, "", "it");

            var economicGroupFilterString = BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "TCS_USUARIO", "it.TBC_PFJ.FILIAL_PFJ_LISTA.TBC_GRUPO_ECONOMICO", (entitySearch != null && entitySearch.Count > 0) ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilterString != "true")
            {
                filterString = (filterString.IsNullOrEmpty() ? String.Empty : "(" + filterString + ") And ") + economicGroupFilterString;
            }

            if (filterString.IsNullOrEmpty())
            {
                filterString = "true";
            }

            var query = ObjectContext.TCS_USUARIO.Where(filterString, parameters.ToArray());
            // The projection is identical to the one in GetTcsUsuarioByEntitySearch. Both methods
            // already leave out associations.
            return
                        from entity0 in query
                        select new
                        {
                            entity0,
                            entity0Al1 = entity0.TBC_PFJ
                        }
                    into
                    usuarioPfj
                        select new TcsUsuario
                        {
                            IdPfj = (int?)usuarioPfj.entity0Al1.ID_PFJ,
                            IdPfjFk = usuarioPfj.entity0.ID_PFJ_FK,
                            NomeUsuario = usuarioPfj.entity0.NOME_USUARIO,
                            UidUsuario = usuarioPfj.entity0.UID_USUARIO
                        };

        }

    }
}
