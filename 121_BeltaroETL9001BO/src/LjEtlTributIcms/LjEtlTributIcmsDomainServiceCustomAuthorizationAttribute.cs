/*
 * An authorization attribute for the LjEtlTributIcms domain service returns
 * AuthorizationResult.Allowed for every principal and context, reading neither argument.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlTributIcms
{
    public class LjEtlTributIcmsDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        } 
    }
}
