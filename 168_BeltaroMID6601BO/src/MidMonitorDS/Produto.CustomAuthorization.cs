using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Implements a CustomAuthorization for the Produto Update operation 
    /// </summary>
    public class ProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the operation; it never looks at the principal or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;  //If not rejected, no restrictions are enforced
        }
    }

    /// <summary>
    /// Implements a CustomAuthorization for the Produto Insert operation 
    /// </summary>
    public class ProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows Produto inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;  //If not rejected, no restrictions are enforced
        }
    }

    /// <summary>
    /// Implements a CustomAuthorization for the Produto Delete operation 
    /// </summary>
    public class ProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows Produto deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;  //If not rejected, no restrictions are enforced
        }
    }

    /// <summary>
    /// Implements a CustomAuthorization for the Produto Query operation 
    /// </summary>
    public class ProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows Produto queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;  //If not rejected, no restrictions are enforced
        }
    }  
}
