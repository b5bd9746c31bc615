namespace Beltaro.MID6601.BO.MidProdutoUfDS
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// This is a logic-less, do not delete class. Use this to provide a custom authorization code for entities that need it.
    /// </summary>
    public class MidProdutoUfDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Always allows access to the MidProdutoUfDS domain service, whatever the principal or
        /// context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
