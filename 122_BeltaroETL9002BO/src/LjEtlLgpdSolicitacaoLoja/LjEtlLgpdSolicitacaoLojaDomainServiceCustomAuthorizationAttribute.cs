/*
 * Authorization check attached to the store LGPD request domain service, admitting every call
 * because its IsAuthorized override always answers the same way.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja {
    /// <summary>
    /// Garante a autenticação de operações para o método de serviço LJ_ETL_LGPD_SOLICITACAO_LOJA do LjEtlLgpdSolicitacaoLojaDomainService.
    /// </summary>
    public class LjEtlLgpdSolicitacaoLojaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {

        /// <summary>
        /// Neither the principal nor the authorization context affects the answer, which is always
        /// Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

            return AuthorizationResult.Allowed;
        }
    }
}
