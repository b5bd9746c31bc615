/*
 * Authorization attribute for the LjEtlFciFaixaCiUf domain service that allows every request,
 * ignoring both the principal and the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf
{
    public class LjEtlFciFaixaCiUfDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
