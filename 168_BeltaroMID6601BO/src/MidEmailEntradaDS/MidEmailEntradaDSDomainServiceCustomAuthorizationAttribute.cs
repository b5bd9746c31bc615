/*
 * An authorization attribute whose check ignores the principal and the context and always returns
 * AuthorizationResult.Allowed, so this attribute never denies anything it decorates.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
    /// <summary>
    /// MidEmailEntradaDSDomainServiceCustomAuthorizationAttribute
    /// </summary>
    public class MidEmailEntradaDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
