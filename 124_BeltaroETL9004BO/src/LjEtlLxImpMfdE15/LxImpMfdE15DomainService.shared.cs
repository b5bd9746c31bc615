/*
 * Declares a service-level authorization attribute for LjEtlLxImpMfdE15 whose check grants every
 * request.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE15
{
    /// <summary>
    /// The LjEtlLxImpMfdE15DomainServiceCustomAuthorizationAttribute
    /// </summary>
    public class LjEtlLxImpMfdE15DomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal and context are ignored, including null values.
            return AuthorizationResult.Allowed;
        }
    }
}
