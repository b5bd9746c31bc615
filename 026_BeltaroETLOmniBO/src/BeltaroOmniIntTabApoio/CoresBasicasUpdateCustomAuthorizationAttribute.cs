/*
 * Permits every caller to run the update operation it decorates. The framework consults
 * IsAuthorized before the operation executes, and this override always answers Allowed.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations; // Used for AuthorizationAttribute
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio
{
    public class CoresBasicasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // No check uses the principal or context, so the same result is returned for every
            // request.
            return AuthorizationResult.Allowed;
        }
    }
}
