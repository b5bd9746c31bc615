/*
 * Authorization attribute for the LjEtlInventario domain service whose IsAuthorized returns
 * Allowed for every principal and context, so it never blocks a call.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public class LjEtlInventarioDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
