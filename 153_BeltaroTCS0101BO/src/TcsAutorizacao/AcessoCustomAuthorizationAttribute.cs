/*
 * Declares the update, insert, delete and query authorization attributes for Acesso. Each override
 * denies with the message "Acesso negado." when there is no principal, no identity, or an identity
 * that is not authenticated, and allows the call otherwise. No role, claim or context value is
 * read, so any authenticated caller passes all four checks.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Security.Permissions;

namespace Beltaro.TCS0101.BO.TcsAutorizacao  
{
    public class AcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The tests short-circuit from left to right, so Identity is read only when principal
            // is non-null, and IsAuthenticated only when Identity is non-null. Reordering them
            // would throw NullReferenceException for anonymous calls.
            if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated)
                return new AuthorizationResult("Acesso negado.");
            // A new AuthorizationResult is built for each denial, while the allowed case reuses
            // the static Allowed instance.
            return AuthorizationResult.Allowed;
        }
    }

    public class AcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated)
                return new AuthorizationResult("Acesso negado.");
            return AuthorizationResult.Allowed;
        }
    }

    public class AcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated)
                return new AuthorizationResult("Acesso negado.");
            return AuthorizationResult.Allowed;
        }
    }

    public class AcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated)
                return new AuthorizationResult("Acesso negado.");
            return AuthorizationResult.Allowed;
        }
    }
}
