/*
 * Four authorization attributes cover the update, insert, delete and query operations, each
 * overriding IsAuthorized. Every override returns AuthorizationResult.Allowed without reading the
 * principal or the context, so the outcome never depends on who calls.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.POS9502.EDM;

namespace Beltaro.POS9502.BO.LjEtlVersaoLoja
{
    public class LjEtlVersaoLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither argument is dereferenced, so a null principal or context still yields
            // Allowed.
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlVersaoLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert checks grant the same unconditional result as updates.
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlVersaoLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are allowed whatever the principal holds.
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlVersaoLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries pass for every caller too.
            return AuthorizationResult.Allowed;
        }
    }

}
