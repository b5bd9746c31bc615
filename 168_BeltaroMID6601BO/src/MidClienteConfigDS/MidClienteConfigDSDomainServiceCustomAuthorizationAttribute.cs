/*
 * Grants every authorization check at the domain service level: IsAuthorized ignores both the
 * principal and the context and returns Allowed.
 */
namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    
    public class MidClienteConfigDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Unlike the per-operation Cadastro attributes, no header validation runs here.
            return AuthorizationResult.Allowed;
        }
    }
}
