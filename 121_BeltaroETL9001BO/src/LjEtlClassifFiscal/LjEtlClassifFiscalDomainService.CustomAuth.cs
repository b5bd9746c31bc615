/*
 * Authorization attribute that admits every caller: IsAuthorized ignores the principal and context
 * and always returns Allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlClassifFiscal
{
    public class LjEtlClassifFiscalDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No checks run, so even a null principal gets Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
