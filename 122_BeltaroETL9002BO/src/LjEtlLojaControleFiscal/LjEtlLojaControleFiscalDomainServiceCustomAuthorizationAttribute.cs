/*
 * Declares one authorization attribute whose IsAuthorized always returns Allowed, ignoring
 * principal and context, so members it decorates are never denied by it.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    public class LjEtlLojaControleFiscalDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
