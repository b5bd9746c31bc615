using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// The core queries of a user's economic groups (TCS_USUARIO_GPECON) and profiles (TCS_USUARIO_PERFIL with
    /// the profile's description) on the TCS0101 model, which the service's Json, search-id, by-example and
    /// paged operations and TcsUsuarioDS's profile queries call and the tree lacks, written in the shape of
    /// its GetTcsPerfil: the automatic query check when called from another operation, the entity search on
    /// the FilterDataKeys, the projection of the model's rows.
    /// </summary>
    public partial class TcsUsuarioDomainService
    {
        void AuthorizeQuery(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The rows of an entity set that the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<T> Search<T>(ObjectSet<T> set, Type entityType, string serializedEntitySearch) where T : class
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true), ref entityQueryExpression, parameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return set.Where(entityQueryExpression, parameterList.ToArray());
        }

        [TcsUsuarioGpeconQueryCustomAuthorizationAuto]
        [TcsUsuarioGpeconQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioGpecon> GetTcsUsuarioGpecon()
        {
            this.AuthorizeQuery(() => new TcsUsuarioGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioGpecon,GetJsonTcsUsuarioGpecon,");
            return this.ObjectContext.TCS_USUARIO_GPECON.Select(e => new TcsUsuarioGpecon { IdGpecon = e.TBC_GRUPO_ECONOMICO.ID_GPECON, IdGpeconFk = e.ID_GPECON_FK, IdUsuarioGpecon = e.ID_USUARIO_GPECON, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO_FK });
        }

        [TcsUsuarioGpeconQueryCustomAuthorizationAuto]
        [TcsUsuarioGpeconQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioGpecon> GetTcsUsuarioGpeconNoAssociations()
        {
            this.AuthorizeQuery(() => new TcsUsuarioGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioGpeconNoAssociations,GetJsonTcsUsuarioGpeconNoAssociations,");
            return this.ObjectContext.TCS_USUARIO_GPECON.Select(e => new TcsUsuarioGpecon { IdGpecon = e.TBC_GRUPO_ECONOMICO.ID_GPECON, IdGpeconFk = e.ID_GPECON_FK, IdUsuarioGpecon = e.ID_USUARIO_GPECON, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO_FK });
        }

        [TcsUsuarioGpeconQueryCustomAuthorizationAuto]
        [TcsUsuarioGpeconQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new TcsUsuarioGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioGpeconByEntitySearch,GetJsonTcsUsuarioGpeconByEntitySearch,");
            return this.Search(this.ObjectContext.TCS_USUARIO_GPECON, typeof(TcsUsuarioGpecon), serializedEntitySearch).Select(e => new TcsUsuarioGpecon { IdGpecon = e.TBC_GRUPO_ECONOMICO.ID_GPECON, IdGpeconFk = e.ID_GPECON_FK, IdUsuarioGpecon = e.ID_USUARIO_GPECON, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO_FK });
        }

        [TcsUsuarioGpeconQueryCustomAuthorizationAuto]
        [TcsUsuarioGpeconQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new TcsUsuarioGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioGpeconByEntitySearchNoAssociations,GetJsonTcsUsuarioGpeconByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.TCS_USUARIO_GPECON, typeof(TcsUsuarioGpecon), serializedEntitySearch).Select(e => new TcsUsuarioGpecon { IdGpecon = e.TBC_GRUPO_ECONOMICO.ID_GPECON, IdGpeconFk = e.ID_GPECON_FK, IdUsuarioGpecon = e.ID_USUARIO_GPECON, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO_FK });
        }

        [TcsUsuarioGpeconQueryCustomAuthorizationAuto]
        [TcsUsuarioGpeconQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioGpecon> GetPagedTcsUsuarioGpecon(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new TcsUsuarioGpeconQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedTcsUsuarioGpecon,GetJsonPagedTcsUsuarioGpecon,");
            return this.Search(this.ObjectContext.TCS_USUARIO_GPECON, typeof(TcsUsuarioGpecon), serializedEntitySearch).OrderBy(e => e.ID_USUARIO_GPECON).Skip(skip).Take(take).Select(e => new TcsUsuarioGpecon { IdGpecon = e.TBC_GRUPO_ECONOMICO.ID_GPECON, IdGpeconFk = e.ID_GPECON_FK, IdUsuarioGpecon = e.ID_USUARIO_GPECON, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO_FK });
        }

        [TcsUsuarioPerfilQueryCustomAuthorizationAuto]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfil()
        {
            this.AuthorizeQuery(() => new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioPerfil,GetJsonTcsUsuarioPerfil,");
            return this.ObjectContext.TCS_USUARIO_PERFIL.Select(e => new TcsUsuarioPerfil { DescPerfil = e.TCS_PERFIL.DESC_PERFIL, IdPerfil = e.TCS_PERFIL.ID_PERFIL, IdPerfilFk = e.ID_PERFIL, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO });
        }

        [TcsUsuarioPerfilQueryCustomAuthorizationAuto]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilNoAssociations()
        {
            this.AuthorizeQuery(() => new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioPerfilNoAssociations,GetJsonTcsUsuarioPerfilNoAssociations,");
            return this.ObjectContext.TCS_USUARIO_PERFIL.Select(e => new TcsUsuarioPerfil { DescPerfil = e.TCS_PERFIL.DESC_PERFIL, IdPerfil = e.TCS_PERFIL.ID_PERFIL, IdPerfilFk = e.ID_PERFIL, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO });
        }

        [TcsUsuarioPerfilQueryCustomAuthorizationAuto]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioPerfilByEntitySearch,GetJsonTcsUsuarioPerfilByEntitySearch,");
            return this.Search(this.ObjectContext.TCS_USUARIO_PERFIL, typeof(TcsUsuarioPerfil), serializedEntitySearch).Select(e => new TcsUsuarioPerfil { DescPerfil = e.TCS_PERFIL.DESC_PERFIL, IdPerfil = e.TCS_PERFIL.ID_PERFIL, IdPerfilFk = e.ID_PERFIL, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO });
        }

        [TcsUsuarioPerfilQueryCustomAuthorizationAuto]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioPerfilByEntitySearchNoAssociations,GetJsonTcsUsuarioPerfilByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.TCS_USUARIO_PERFIL, typeof(TcsUsuarioPerfil), serializedEntitySearch).Select(e => new TcsUsuarioPerfil { DescPerfil = e.TCS_PERFIL.DESC_PERFIL, IdPerfil = e.TCS_PERFIL.ID_PERFIL, IdPerfilFk = e.ID_PERFIL, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO });
        }

        [TcsUsuarioPerfilQueryCustomAuthorizationAuto]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioPerfil> GetPagedTcsUsuarioPerfil(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedTcsUsuarioPerfil,GetJsonPagedTcsUsuarioPerfil,");
            return this.Search(this.ObjectContext.TCS_USUARIO_PERFIL, typeof(TcsUsuarioPerfil), serializedEntitySearch).OrderBy(e => e.UID_USUARIO).ThenBy(e => e.ID_PERFIL).Skip(skip).Take(take).Select(e => new TcsUsuarioPerfil { DescPerfil = e.TCS_PERFIL.DESC_PERFIL, IdPerfil = e.TCS_PERFIL.ID_PERFIL, IdPerfilFk = e.ID_PERFIL, UidUsuario = e.TCS_USUARIO.UID_USUARIO, UidUsuarioFk = e.UID_USUARIO });
        }
    }
}
