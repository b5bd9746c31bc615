namespace Beltaro.TCS0101.BO.TcsUsuario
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
    /// The user service's searches of a user's profiles, rules, filters and economic groups that the
    /// user's FillDetails (and its filters') call.
    /// </summary>
    public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<EDM.TCS0101>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return from entity0 in this.ObjectContext.TCS_USUARIO_PERFIL.Where(this.WhereClause(serializedEntitySearch, typeof(TcsUsuarioPerfil), out ObjectParameter[] parameters), parameters)
                   let entity0Al1 = entity0.TCS_PERFIL
                   select new TcsUsuarioPerfil
                   {
                       DescPerfil = entity0Al1.DESC_PERFIL,
                       IdPerfil = entity0.ID_PERFIL,
                       UidUsuario = entity0.UID_USUARIO
                   };
        }

        [Query(HasSideEffects = true)]
        [TcsUsuarioRegraModuloQueryCustomAuthorization]
        public IQueryable<TcsUsuarioRegraModulo> GetTcsUsuarioRegraModuloByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return from entity0 in this.ObjectContext.TCS_USUARIO_REGRA_MODULO.Where(this.WhereClause(serializedEntitySearch, typeof(TcsUsuarioRegraModulo), out ObjectParameter[] parameters), parameters)
                   select new TcsUsuarioRegraModulo
                   {
                       IdUsuarioRegraModulo = entity0.ID_USUARIO_REGRA_MODULO,
                       LxRegraAcessoModulo = entity0.LX_REGRA_ACESSO_MODULO,
                       RegraTransacao = entity0.REGRA_TRANSACAO,
                       UidModulo = entity0.UID_MODULO,
                       UidUsuario = entity0.UID_USUARIO_FK
                   };
        }

        /// <summary>
        /// The transaction rules; ClasseNome, read from the transaction, is searched on the rows read.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsUsuarioRegraTransacaoQueryCustomAuthorization]
        public IQueryable<TcsUsuarioRegraTransacao> GetTcsUsuarioRegraTransacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            IQueryable<TcsUsuarioRegraTransacao> query =
                (from entity0 in this.ObjectContext.TCS_USUARIO_REGRA_TRANSACAO.Where(this.WhereClause(serializedEntitySearch, typeof(TcsUsuarioRegraTransacao), out ObjectParameter[] parameters), parameters)
                 select new TcsUsuarioRegraTransacao
                 {
                     IdUsuarioRegraTransacao = entity0.ID_USUARIO_REGRA_TRANSACAO,
                     LxRegraAcessoTransacao = entity0.LX_REGRA_ACESSO_TRANSACAO,
                     RegraTransacao = entity0.REGRA_TRANSACAO,
                     UidTransacao = entity0.UID_TRANSACAO,
                     UidUsuario = entity0.UID_USUARIO
                 }).ToList().AsQueryable();
            this.SetTcsUsuarioRegraTransacaoBusinessFilter(ref query, Searches(serializedEntitySearch));
            return query;
        }

        /// <summary>
        /// The column rules; ClasseNome, read from the transaction, is searched on the rows read.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsUsuarioRegraColunaQueryCustomAuthorization]
        public IQueryable<TcsUsuarioRegraColuna> GetTcsUsuarioRegraColunaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            IQueryable<TcsUsuarioRegraColuna> query =
                (from entity0 in this.ObjectContext.TCS_USUARIO_REGRA_COLUNA.Where(this.WhereClause(serializedEntitySearch, typeof(TcsUsuarioRegraColuna), out ObjectParameter[] parameters), parameters)
                 select new TcsUsuarioRegraColuna
                 {
                     IdUsuarioRegraColuna = entity0.ID_USUARIO_REGRA_COLUNA,
                     LxRegraAcessoColuna = entity0.LX_REGRA_ACESSO_COLUNA,
                     RegraTransacao = entity0.REGRA_TRANSACAO,
                     UidTransacao = entity0.UID_TRANSACAO,
                     UidUsuario = entity0.UID_USUARIO_FK
                 }).ToList().AsQueryable();
            this.SetTcsUsuarioRegraColunaBusinessFilter(ref query, Searches(serializedEntitySearch));
            return query;
        }

        [Query(HasSideEffects = true)]
        [TcsUsuarioTransacaoFiltroQueryCustomAuthorization]
        public IQueryable<TcsUsuarioTransacaoFiltro> GetTcsUsuarioTransacaoFiltroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return from entity0 in this.ObjectContext.TCS_USUARIO_TRANSACAO_FILTRO.Where(this.WhereClause(serializedEntitySearch, typeof(TcsUsuarioTransacaoFiltro), out ObjectParameter[] parameters), parameters)
                   let entity0Al1 = entity0.TCS_FILTRO
                   select new TcsUsuarioTransacaoFiltro
                   {
                       DescFiltro = entity0Al1.DESC_FILTRO,
                       IdFiltro = entity0.ID_FILTRO,
                       Inativo = entity0Al1.INATIVO,
                       IndicaUsoBeltaro = entity0Al1.INDICA_USO_BELTARO,
                       LxTipoFiltro = entity0Al1.LX_TIPO_FILTRO,
                       ParametroFiltro = entity0.PARAMETRO_FILTRO,
                       Publico = entity0Al1.PUBLICO,
                       UidObjeto = entity0Al1.UID_OBJETO,
                       UidUsuario = entity0.UID_USUARIO
                   };
        }

        [Query(HasSideEffects = true)]
        [TcsUsuarioGpeconQueryCustomAuthorization]
        public IQueryable<TcsUsuarioGpecon> GetTcsUsuarioGpeconByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return from entity0 in this.ObjectContext.TCS_USUARIO_GPECON.Where(this.WhereClause(serializedEntitySearch, typeof(TcsUsuarioGpecon), out ObjectParameter[] parameters), parameters)
                   let entity0Al1 = entity0.TBC_GRUPO_ECONOMICO
                   select new TcsUsuarioGpecon
                   {
                       DescGrupoEconomico = entity0Al1.DESC_GRUPO_ECONOMICO,
                       IdGpeconUsuario = entity0.ID_GPECON_FK,
                       IdUsuarioGpecon = entity0.ID_USUARIO_GPECON,
                       UidUsuario = entity0.UID_USUARIO_FK
                   };
        }

        /// <summary>
        /// The comparisons of the user's filters, read through the filter service.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "TcsFiltroExpressaoView", "FilterExpressions", 0,
                "Condition#Condition", "Field#Field", "Id#Id", "IdFilter#IdFilter", "Operator#Operator", "ParentId#ParentId", "Value#Value");
            var filterService = new Beltaro.TCS0101.BO.TcsFiltro.TcsFiltroDomainService();
            return filterService.GetFilterExpressionsByEntitySearchNoAssociations(serializedEntitySearch).ToArray()
                .Select(e => new TcsFiltroExpressaoView { Condition = e.Condition, Field = e.Field, Id = e.Id, IdFilter = e.IdFilter, Operator = e.Operator, ParentId = e.ParentId, Value = e.Value });
        }

        static List<EntitySearch> Searches(string serializedEntitySearch)
        {
            return serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        }

        /// <summary>
        /// The Entity SQL predicate (and its parameters) of a serialized search on the entity type's
        /// data keys; "true" when it has none.
        /// </summary>
        private string WhereClause(string serializedEntitySearch, Type entityType, out ObjectParameter[] parameters)
        {
            string whereClause = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(Searches(serializedEntitySearch), entityType, true), ref whereClause, parameterList, "", "it", 0);
            parameters = parameterList.ToArray();
            return whereClause.IsNullOrEmpty() ? "true" : whereClause;
        }
    }
}
