/*
 * Supplies an authorization attribute for LjMsgRFIDL domain operations that grants every request,
 * so any operation it decorates is never refused on its account.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    // Custom Authorization
    public class LjMsgRFIDLDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal and context are ignored, so the result is Allowed even when both are null.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
