/*
 * Domain-service authorization attribute for LjEtlLxImpMfdE01 that ignores the principal and
 * context and returns Allowed for every check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE01
{
    public class LjEtlLxImpMfdE01DomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
