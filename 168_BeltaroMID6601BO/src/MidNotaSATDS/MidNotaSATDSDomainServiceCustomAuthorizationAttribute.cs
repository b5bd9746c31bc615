/*
 * Provides an authorization attribute for the MidNotaSATDS domain service that returns Allowed for
 * any caller, so it never blocks a call.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web.Security;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidNotaSATDS;


namespace Beltaro.MID6601.BO.MidNotaSATDS
{
    public class MidNotaSATDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is read.
            return AuthorizationResult.Allowed;
        }
    }
}
