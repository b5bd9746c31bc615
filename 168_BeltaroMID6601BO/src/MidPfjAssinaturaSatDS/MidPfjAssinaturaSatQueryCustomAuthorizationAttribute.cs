/*
 * Query authorization hook for signature records that lets every query through and skips the
 * header-based check done by the Auto attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidPfjAssinaturaSatDS
{
    public class MidPfjAssinaturaSatQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Neither parameter is inspected, so each call returns the same Allowed result.
			return AuthorizationResult.Allowed;
        }
    }
}
