/*
 * A single attribute for the ljEtlLojaVendaTrocaTicket domain service allows every request:
 * IsAuthorized returns Allowed without reading the principal or the context, and its usages are
 * kept only where CHECK_AUTHORIZATION_IN_DATABASE is defined.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.Security.Permissions;
using System.Diagnostics;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket
{
    [Conditional("CHECK_AUTHORIZATION_IN_DATABASE")]
    public class ljEtlLojaVendaTrocaTicketDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
