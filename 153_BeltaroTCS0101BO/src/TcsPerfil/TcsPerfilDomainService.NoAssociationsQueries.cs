/*
 * Publishes the profile tables of the TCS0101 entity model as WCF RIA Services query operations
 * that return flat records without navigation associations. Each query projects entity rows into a
 * separate record type, copying values column by column, and each Json-prefixed variant only
 * forwards to its counterpart. The pairs differ in HasSideEffects: false lets a client call the
 * operation with HTTP GET, while true makes the framework use POST. Results stay IQueryable, so
 * filtering, sorting and paging sent by the client are added to the projection and run as one
 * database query.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    // Implements application logic using the TCS0101 context.
    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Returns the same rows as the query below; only the side-effect flag, and so the HTTP
        /// verb, differs.
        /// </summary>
        [TcsPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfil> GetJsonTcsPerfilNoAssociations()
        {
            return this.GetTcsPerfilNoAssociations();
        }
        [Query(HasSideEffects = true)]
        [TcsPerfilQueryCustomAuthorization]
        public IQueryable<TcsPerfil> GetTcsPerfilNoAssociations()
        {

            // Nothing runs here; the expression executes only when the framework enumerates it
            // after applying the client's query options.
            return from entity0 in this.ObjectContext.TCS_PERFIL
            select new TcsPerfil()
            {
                DescPerfil = entity0.DESC_PERFIL,
                IdPerfil = entity0.ID_PERFIL,
                Inativo = entity0.INATIVO,
                IndicaPerfilBeltaro = entity0.INDICA_PERFIL_BELTARO,
                PerfilAutenticacao = entity0.PERFIL_AUTENTICACAO
            };
        }
        /// <summary>
        /// Forwards to the user-profile link query, guarded by the user-profile authorization
        /// attribute rather than the profile one.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsUsuarioPerfilQueryCustomAuthorization]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilNoAssociations()
        {
            return this.GetTcsUsuarioPerfilNoAssociations();
        }
        [Query(HasSideEffects = false)]
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloNoAssociations()
        {
            return this.GetTcsPerfilRegraModuloNoAssociations();
        }
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloNoAssociations()
        {
            return from entity0 in this.ObjectContext.TCS_PERFIL_REGRA_MODULO
            let entity0Al1 = entity0.TCS_PERFIL
            select new TcsPerfilRegraModulo()
            {
                // IdPerfil is read through the parent profile reached by the let clause, which
                // Entity Framework turns into a join on TCS_PERFIL instead of a column of this
                // table.
                IdPerfil = entity0Al1.ID_PERFIL,
                IdPerfilRegraModulo = entity0.ID_PERFIL_REGRA_MODULO,
                LxRegraAcessoModulo = entity0.LX_REGRA_ACESSO_MODULO,
                RegraTransacao = entity0.REGRA_TRANSACAO,
                UidModulo = entity0.UID_MODULO
            };
        }
        [TcsPerfilRegraColunaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilRegraColuna> GetJsonTcsPerfilRegraColunaNoAssociations()
        {
            return this.GetTcsPerfilRegraColunaNoAssociations();
        }
        [TcsPerfilRegraColunaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraColuna> GetTcsPerfilRegraColunaNoAssociations()
        {
            return from entity0 in this.ObjectContext.TCS_PERFIL_REGRA_COLUNA
            let entity0Al1 = entity0.TCS_PERFIL
            select new TcsPerfilRegraColuna()
            {
                // As with the module rules, the profile key comes from the joined parent row.
                IdPerfil = entity0Al1.ID_PERFIL,
                IdPerfilRegraColuna = entity0.ID_PERFIL_REGRA_COLUNA,
                LxRegraAcessoColuna = entity0.LX_REGRA_ACESSO_COLUNA,
                RegraTransacao = entity0.REGRA_TRANSACAO,
                TransacaoColuna = entity0.TRANSACAO_COLUNA,
                UidTransacao = entity0.UID_TRANSACAO
            };
        }
        /// <summary>
        /// Forwards to the transaction-rule query and uses its projection, after the authorization
        /// attribute has been checked.
        /// </summary>
        [TcsPerfilRegraTransacaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilRegraTransacao> GetJsonTcsPerfilRegraTransacaoNoAssociations()
        {
            return this.GetTcsPerfilRegraTransacaoNoAssociations();
        }
    }
}
