/*
 * Declares a single WCF RIA Services authorization attribute, whose check the framework runs
 * before any domain service or operation marked with it, and that check admits every caller.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    /// <summary>
    /// Verifica se o USUÁRIO logado tem as permissões necessárias para acessar: OPERAÇÕES
    /// </summary>
    public class TcsPerfilDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o USUÁRIO logado tem as permissões necessárias para acessar: OPERAÇÕES
        /// </summary>
        /// <param name="principal">USUÁRIO logado.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Resultado da autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed unconditionally; the principal and context are ignored, so access
            // never depends on identity, roles or the operation being called.
            return AuthorizationResult.Allowed;
        }
    }
}
