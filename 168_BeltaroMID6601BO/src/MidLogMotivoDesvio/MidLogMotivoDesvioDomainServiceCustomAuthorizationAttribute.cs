/*
 * Declares an authorization attribute for the MidLogMotivoDesvio domain service whose check
 * ignores the principal and the context and always returns Allowed.
 */
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidLogMotivoDesvio
{
    public class MidLogMotivoDesvioDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// No user or request data is inspected, so every call gets the same result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            /* PROTECTED REGION ID(AuthorizationMessage_c0b336f8-2301-43c4-8e64-dab1944a1bb0) ENABLED START */
            return AuthorizationResult.Allowed;
            /* PROTECTED REGION END */
        }
    }
}
