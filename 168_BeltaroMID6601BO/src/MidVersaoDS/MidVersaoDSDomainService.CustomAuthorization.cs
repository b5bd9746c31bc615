/*
 * An authorization attribute that allows every request, whatever the principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.MID6601.BO.MidVersaoDS
{
    public class MidVersaoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Both arguments are ignored, so null inputs are accepted too.
            return AuthorizationResult.Allowed;
        }
    }
}
