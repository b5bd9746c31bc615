/*
 * Declares a single authorization attribute for the MidProcesso domain service. Its IsAuthorized
 * returns Allowed for any principal and context, including null, so operations it marks are never
 * denied by this check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.MID6601.BO.MidProcessoDS
{
    public class MidProcessoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
