using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Implements a CustomAuthorization for the Rejeicoes Update operation 
    /// </summary>
    public class RejeicoesUpdateCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Implements a CustomAuthorization for the Rejeicoes Insert operation 
    /// </summary>
    public class RejeicoesInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Implements a CustomAuthorization for the Rejeicoes Delete operation 
    /// </summary>
    public class RejeicoesDeleteCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Implements a CustomAuthorization for the Rejeicoes Query operation 
    /// </summary>
    public class RejeicoesQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
