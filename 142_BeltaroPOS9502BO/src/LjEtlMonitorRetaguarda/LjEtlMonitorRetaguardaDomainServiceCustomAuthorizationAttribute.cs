/*
 * Grants authorization unconditionally. IsAuthorized ignores both the principal and the context
 * and returns AuthorizationResult.Allowed for every call, so any operation marked with this
 * attribute passes this check.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    public class LjEtlMonitorRetaguardaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
