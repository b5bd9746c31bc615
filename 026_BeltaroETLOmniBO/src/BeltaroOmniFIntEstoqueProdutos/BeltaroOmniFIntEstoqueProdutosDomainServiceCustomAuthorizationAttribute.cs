/*
 * Provides one authorization attribute whose IsAuthorized override returns
 * AuthorizationResult.Allowed for every principal and context, without reading either argument.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    
    public class BeltaroOmniFIntEstoqueProdutosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
