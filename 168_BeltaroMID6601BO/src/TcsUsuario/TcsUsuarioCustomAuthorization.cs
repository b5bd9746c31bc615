/*
 * Four attributes, one each for Update, Insert, Delete and Query on TcsUsuario, each return
 * AuthorizationResult.Allowed without reading the principal or the authorization context, so any
 * operation they guard passes this check.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// Unlike the matching Auto attributes, these call no domain service and read no headers, so
    /// the result does not depend on the request.
    /// </summary>
    public class TcsUsuarioUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// A null principal or context still yields Allowed, since neither argument is touched.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
