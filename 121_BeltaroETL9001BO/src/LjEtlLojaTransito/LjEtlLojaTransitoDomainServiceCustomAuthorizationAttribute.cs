/*
 * Authorization attribute for LjEtlLojaTransitoDomainService that grants every request.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    /// <summary>
    /// Customização da autorização para o aggregate root LjEtlLojaTransitoDomainService
    /// </summary>
    public class LjEtlLojaTransitoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Ignores the principal and context and always returns Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
