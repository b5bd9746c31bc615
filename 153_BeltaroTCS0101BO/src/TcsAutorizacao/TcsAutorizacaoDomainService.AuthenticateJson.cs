using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// The sign-in the MIDe clients and MigradorRepositorios call (AuthenticateJson): its answer's keys are the
    /// headers of the calls that follow, 1 CurrentCompany, 2 AuthorizationToken, 3 CurrentUser, 4 AccessGroup.
    /// </summary>
    public partial class TcsAutorizacaoDomainService
    {
        /// <summary>
        /// Signs the user in to the application (its UID_APLICACAO, or its ID_APLICATIVO): the password checked by
        /// Membership, as the portal's sign-in (154) does, the user active and in force, and the user's access to the
        /// application (TCS_USUARIO_ACESSO) giving the company and access group; the token is new at each sign-in.
        /// </summary>
        [Invoke]
        public IEnumerable<KeyValuePair<int, string>> AuthenticateJson(string userName, string password, string applicationId)
        {
            if (!Membership.ValidateUser(userName, password))
                throw new DomainException("Usuário ou senha inválidos.");
            var usuario = this.GetTcsUsuarioAutenticacaoNoAssociations().FirstOrDefault(u => u.NomeAutenticacao == userName);
            if (usuario == null)
                throw new DomainException("Usuário não encontrado.");
            if (usuario.Inativo)
                throw new DomainException("Usuário inativo.");
            if (usuario.VigenciaInicial.Date > DateTime.Now.Date || usuario.VigenciaFinal.Date < DateTime.Now.Date)
                throw new DomainException("Usuário fora da vigência.");

            Guid uidAplicacao;
            int idAplicativo;
            var aplicacoes = this.ObjectContext.TCS_APLICACAO.AsQueryable();
            if (Guid.TryParse(applicationId, out uidAplicacao))
                aplicacoes = aplicacoes.Where(a => a.UID_APLICACAO == uidAplicacao);
            else if (int.TryParse(applicationId, out idAplicativo))
                aplicacoes = aplicacoes.Where(a => a.ID_APLICATIVO == idAplicativo);
            else
                aplicacoes = aplicacoes.Where(a => false);
            var acesso = (from a in this.ObjectContext.TCS_USUARIO_ACESSO
                          join aplicacao in aplicacoes on a.UID_APLICACAO equals aplicacao.UID_APLICACAO
                          where a.UID_USUARIO == usuario.UidUsuario
                          select new { a.UID_EMPRESA, a.UID_GRUPO_ACESSO }).FirstOrDefault();
            if (acesso == null)
                throw new DomainException("Usuário sem acesso à aplicação.");

            return new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1, acesso.UID_EMPRESA.ToString()),
                new KeyValuePair<int, string>(2, Guid.NewGuid().ToString()),
                new KeyValuePair<int, string>(3, usuario.UidUsuario.ToString()),
                new KeyValuePair<int, string>(4, acesso.UID_GRUPO_ACESSO.ToString())
            };
        }
    }
}
