/*
 * Defines a domain-service authorization attribute whose check grants every request, whatever the
 * principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio
{
    // Inicio - BeltaroOmniIntTabApoioDomainServiceCustomAuthorizationAttribute
    public class BeltaroOmniIntTabApoioDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither parameter is read, so a null or unauthenticated principal gets the same outcome
        /// as any other.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always returns Allowed, so this attribute by itself never denies a call.
            return AuthorizationResult.Allowed;
        }
    }
    // Final - BeltaroOmniIntTabApoioDomainServiceCustomAuthorizationAttribute
}
