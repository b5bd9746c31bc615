#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.TCS0101.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// The profile service's queries of profiles, their users and their transaction filters that the
    /// service's other parts and its client (123's TcsPerfilDomainContext) call.
    /// </summary>
    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        #region TcsPerfil

        [Query(HasSideEffects = true)]
        [TcsPerfilQueryCustomAuthorization]
        public IQueryable<TcsPerfil> GetTcsPerfil()
        {
            return this.GetTcsPerfilNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [TcsPerfilQueryCustomAuthorization]
        public IQueryable<TcsPerfil> GetTcsPerfilByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        #region TcsUsuarioPerfil

        [Query(HasSideEffects = true)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfil()
        {
            return this.GetTcsUsuarioPerfilNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilNoAssociations()
        {
            return this.GetTcsUsuarioPerfilByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return from entity0 in this.TcsUsuarioPerfilSet(serializedEntitySearch)
                   let entity0Al1 = entity0.TCS_USUARIO
                   select new TcsUsuarioPerfil
                   {
                       IdPerfil = entity0.ID_PERFIL,
                       NomeUsuario = entity0Al1.NOME_USUARIO,
                       UidUsuario = entity0.UID_USUARIO
                   };
        }

        [Query(HasSideEffects = true)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        public IQueryable<TcsUsuarioPerfil> GetPagedTcsUsuarioPerfil(string serializedEntitySearch, int skip, int take)
        {
            return (from entity0 in this.TcsUsuarioPerfilSet(serializedEntitySearch)
                    let entity0Al1 = entity0.TCS_USUARIO
                    orderby entity0.ID_PERFIL, entity0.UID_USUARIO
                    select new TcsUsuarioPerfil
                    {
                        IdPerfil = entity0.ID_PERFIL,
                        NomeUsuario = entity0Al1.NOME_USUARIO,
                        UidUsuario = entity0.UID_USUARIO
                    }).Skip(skip).Take(take);
        }

        private IQueryable<TCS_USUARIO_PERFIL> TcsUsuarioPerfilSet(string serializedEntitySearch)
        {
            return this.ObjectContext.TCS_USUARIO_PERFIL.Where(this.WhereClause(serializedEntitySearch, typeof(TcsUsuarioPerfil), out ObjectParameter[] parameters), parameters);
        }

        #endregion

        #region TcsPerfilTransacaoFiltro

        [Query(HasSideEffects = true)]
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization]
        public IQueryable<TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltro()
        {
            return this.GetTcsPerfilTransacaoFiltroNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization]
        public IQueryable<TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroNoAssociations()
        {
            return this.GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(null);
        }

        [Query(HasSideEffects = true)]
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization]
        public IQueryable<TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization]
        public IQueryable<TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return from entity0 in this.TcsPerfilTransacaoFiltroSet(serializedEntitySearch)
                   let entity0Al1 = entity0.TCS_FILTRO
                   select new TcsPerfilTransacaoFiltro
                   {
                       DescFiltro = entity0Al1.DESC_FILTRO,
                       IdFiltro = entity0.ID_FILTRO,
                       IdPerfil = entity0.ID_PERFIL,
                       Inativo = entity0Al1.INATIVO,
                       IndicaUsoBeltaro = entity0Al1.INDICA_USO_BELTARO,
                       LxTipoFiltro = entity0Al1.LX_TIPO_FILTRO,
                       ParametroFiltro = entity0.PARAMETRO_FILTRO,
                       Publico = entity0Al1.PUBLICO,
                       UidObjeto = entity0Al1.UID_OBJETO
                   };
        }

        [Query(HasSideEffects = true)]
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization]
        public IQueryable<TcsPerfilTransacaoFiltro> GetPagedTcsPerfilTransacaoFiltro(string serializedEntitySearch, int skip, int take)
        {
            return (from entity0 in this.TcsPerfilTransacaoFiltroSet(serializedEntitySearch)
                    let entity0Al1 = entity0.TCS_FILTRO
                    orderby entity0.ID_PERFIL, entity0.ID_FILTRO
                    select new TcsPerfilTransacaoFiltro
                    {
                        DescFiltro = entity0Al1.DESC_FILTRO,
                        IdFiltro = entity0.ID_FILTRO,
                        IdPerfil = entity0.ID_PERFIL,
                        Inativo = entity0Al1.INATIVO,
                        IndicaUsoBeltaro = entity0Al1.INDICA_USO_BELTARO,
                        LxTipoFiltro = entity0Al1.LX_TIPO_FILTRO,
                        ParametroFiltro = entity0.PARAMETRO_FILTRO,
                        Publico = entity0Al1.PUBLICO,
                        UidObjeto = entity0Al1.UID_OBJETO
                    }).Skip(skip).Take(take);
        }

        private IQueryable<TCS_PERFIL_TRANSACAO_FILTRO> TcsPerfilTransacaoFiltroSet(string serializedEntitySearch)
        {
            return this.ObjectContext.TCS_PERFIL_TRANSACAO_FILTRO.Where(this.WhereClause(serializedEntitySearch, typeof(TcsPerfilTransacaoFiltro), out ObjectParameter[] parameters), parameters);
        }

        #endregion

        /// <summary>
        /// The Entity SQL predicate (and its parameters) of a serialized search on the entity type's
        /// data keys; "true" when it has none.
        /// </summary>
        private string WhereClause(string serializedEntitySearch, Type entityType, out ObjectParameter[] parameters)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true), ref whereClause, parameterList, "", "it", 0);
            parameters = parameterList.ToArray();
            return whereClause.IsNullOrEmpty() ? "true" : whereClause;
        }

        /// <summary>
        /// An error raised in a query of this service, as the client receives it.
        /// </summary>
        private Exception TratarErroNaCamadaBO(Exception ex)
        {
            return new DomainException(ex.Message, ex);
        }
    }
}
