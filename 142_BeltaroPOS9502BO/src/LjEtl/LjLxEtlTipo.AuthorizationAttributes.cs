/*
 * Defines four authorization attributes, one each for update, insert, delete and query, which the
 * DataAnnotations authorization pipeline checks through IsAuthorized; each one grants access every
 * time.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.POS9502.BO.LjEtl
{
    public class LjLxEtlTipoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading the principal or the context, so every caller gets
            // the same result for updates.
            return AuthorizationResult.Allowed;
        }
    }

    public class LjLxEtlTipoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjLxEtlTipoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjLxEtlTipoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries follow the same rule: the principal and the context are ignored and access
            // is granted.
            return AuthorizationResult.Allowed;
        }
    }
}
