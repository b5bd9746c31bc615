using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// The users' accesses (TCS_USUARIO_ACESSO: user, application, company, access group) and the sign-in of a user
    /// already known by one of them, which 048's MID (GetHeaderUsuarios: one header set per access, each with a token
    /// from AuthenticateUser; Authentication) and the client proxies (123's TcsAutorizacaoDomainContext:
    /// GetTcsUsuarioAcesso, AuthenticateUser(authenticatedUser, applicationId, companyId, accessGroupId) giving a Guid)
    /// call; IsSecure as the part's other services carry it (set by callers that run on the server itself).
    /// </summary>
    public partial class TcsAutorizacaoDomainService
    {
        public bool IsSecure { get; set; }

        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioAcesso> GetTcsUsuarioAcesso()
        {
            return from entity0 in this.ObjectContext.TCS_USUARIO_ACESSO
                   select new TcsUsuarioAcesso()
                   {
                       DescricaoAcesso = entity0.DESCRICAO_ACESSO,
                       UidUsuario = entity0.UID_USUARIO,
                       UidAplicacao = entity0.UID_APLICACAO,
                       UidEmpresa = entity0.UID_EMPRESA,
                       UidGrupoAcesso = entity0.UID_GRUPO_ACESSO,
                       NomeAutenticacao = entity0.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO,
                       NomeUsuario = entity0.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO,
                       DescricaoAplicacao = entity0.TCS_APLICACAO.DESCRICAO_APLICACAO,
                       EmDesenvolvimento = entity0.TCS_APLICACAO.EM_DESENVOLVIMENTO,
                       IdAplicativo = entity0.TCS_APLICACAO.ID_APLICATIVO,
                       Url = entity0.TCS_APLICACAO.URL,
                       NomeEmpresa = entity0.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA,
                       DescricaoGrupo = entity0.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO
                   };
        }

        /// <summary>
        /// The token of the user authenticatedUser in the application, company and access group given: the user active
        /// and in force, holding that access (TCS_USUARIO_ACESSO); the token is new at each sign-in, as AuthenticateJson's.
        /// </summary>
        [Invoke]
        public Guid AuthenticateUser(string authenticatedUser, Guid applicationId, Guid companyId, Guid accessGroupId)
        {
            var usuario = this.GetTcsUsuarioAutenticacaoNoAssociations().FirstOrDefault(u => u.NomeAutenticacao == authenticatedUser);
            if (usuario == null)
                throw new DomainException("Usuário não encontrado.");
            if (usuario.Inativo)
                throw new DomainException("Usuário inativo.");
            if (usuario.VigenciaInicial.Date > DateTime.Now.Date || usuario.VigenciaFinal.Date < DateTime.Now.Date)
                throw new DomainException("Usuário fora da vigência.");

            bool temAcesso = this.ObjectContext.TCS_USUARIO_ACESSO.Any(a => a.UID_USUARIO == usuario.UidUsuario && a.UID_APLICACAO == applicationId
                                                                           && a.UID_EMPRESA == companyId && a.UID_GRUPO_ACESSO == accessGroupId);
            if (!temAcesso)
                throw new DomainException("Usuário sem acesso à aplicação.");

            return Guid.NewGuid();
        }
    }
}
