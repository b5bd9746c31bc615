namespace Beltaro.MID6601.BO.MidProdutoDS
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// This is a logic-less, do not delete class. Use this to provide a custom authorization code for entities that need it.
    /// </summary>
    public class MidProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Always allows updates; real checks belong here, since nothing else in this class
        /// restricts access.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
