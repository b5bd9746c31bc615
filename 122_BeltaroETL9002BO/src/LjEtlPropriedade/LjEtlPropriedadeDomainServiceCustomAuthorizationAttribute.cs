/*
 * Authorization attribute for the LjEtlPropriedadeDomainService that authorizes every call
 * unconditionally, since its check returns a constant result.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlPropriedade
{
    ///<summary>
    /// Autorização para LjEtlPropriedadeDomainService
    ///</summary>
    public class LjEtlPropriedadeDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal and context are ignored, so every operation is allowed for every
            // caller.
            return AuthorizationResult.Allowed;
        }
    }
}
