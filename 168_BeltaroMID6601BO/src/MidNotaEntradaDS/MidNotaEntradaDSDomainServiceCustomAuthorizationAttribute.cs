/*
 * Lets every call through to the MidNotaEntrada domain service: IsAuthorized ignores principal and
 * context and always returns Allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.MidNotaEntradaDS
{
    public class MidNotaEntradaDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
