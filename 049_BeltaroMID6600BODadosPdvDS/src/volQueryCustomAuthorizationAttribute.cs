/*
 * Authorization check that grants access every time, because the override returns a constant
 * instead of reading its arguments.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public class volQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // An unauthenticated principal is allowed as well, since nothing here reads the
            // principal's identity or roles.
            return AuthorizationResult.Allowed;
        }
    }
}
