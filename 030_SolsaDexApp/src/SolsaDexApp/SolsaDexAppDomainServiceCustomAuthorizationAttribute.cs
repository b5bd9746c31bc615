/*
 * This authorization attribute returns Allowed for every principal and context, without looking at
 * either argument.
 */
namespace SolsaDex.App.SolsaDexApp
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    public class SolsaDexAppDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
