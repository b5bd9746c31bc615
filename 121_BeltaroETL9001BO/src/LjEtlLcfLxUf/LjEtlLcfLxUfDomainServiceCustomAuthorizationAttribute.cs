/*
 * Defines an authorization attribute whose check allows every request, whatever principal or
 * context it is given.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLcfLxUf
{
    public class LjEtlLcfLxUfDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No condition is checked here, so this attribute never denies a call.
            return AuthorizationResult.Allowed;
        }
    }
}
