/*
 * A single authorization attribute whose IsAuthorized returns Allowed for any principal and
 * context, without reading either one.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
    public class LjEtlPafDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
