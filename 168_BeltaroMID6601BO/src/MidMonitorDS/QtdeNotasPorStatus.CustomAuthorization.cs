using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Implements a CustomAuthorization for the QtdeNotasPorStatus Update operation 
    /// </summary>
    public class QtdeNotasPorStatusUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows updates; no caller data is checked.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;  //If not rejected, no restrictions are enforced
        }
    }

    /// <summary>
    /// Implements a CustomAuthorization for the QtdeNotasPorStatus Insert operation 
    /// </summary>
    public class QtdeNotasPorStatusInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;  //If not rejected, no restrictions are enforced
        }
    }

    /// <summary>
    /// Implements a CustomAuthorization for the QtdeNotasPorStatus Delete operation 
    /// </summary>
    public class QtdeNotasPorStatusDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;  //If not rejected, no restrictions are enforced
        }
    }

    /// <summary>
    /// Implements a CustomAuthorization for the QtdeNotasPorStatus Query operation 
    /// </summary>
    public class QtdeNotasPorStatusQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;  //If not rejected, no restrictions are enforced
        }
    }  
}
