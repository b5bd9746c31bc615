/*
 * Authorizes every request for this domain service unconditionally, because IsAuthorized ignores
 * the principal and the context and always returns Allowed.
 */
namespace Beltaro.ETL9004.BO.LjMsgRFIDR
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;

    public class LjMsgRFIDRDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
