/*
 * A RIA Services authorization attribute for domain service operations whose check grants every
 * request, ignoring both the principal and the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer
{
    public class LjEtlLojaVendaShowroomerDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No identity, role or context value reaches a denial path.
            return AuthorizationResult.Allowed;
        }
    }
}
