using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Implements a CustomAuthorization for the QtdeProdOffDpec Update operation 
    /// </summary>
    public class QtdeProdOffDpecUpdateCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Implements a CustomAuthorization for the QtdeProdOffDpec Insert operation 
    /// </summary>
    public class QtdeProdOffDpecInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Implements a CustomAuthorization for the QtdeProdOffDpec Delete operation 
    /// </summary>
    public class QtdeProdOffDpecDeleteCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Implements a CustomAuthorization for the QtdeProdOffDpec Query operation 
    /// </summary>
    public class QtdeProdOffDpecQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
