/*
 * Authorization attribute for the SizeGridDS domain service. Its check ignores the principal and
 * the authorization context and always returns Allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101PV.EDM;

namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
    public class SizeGridDSDomainServiceCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }    
    }
}
