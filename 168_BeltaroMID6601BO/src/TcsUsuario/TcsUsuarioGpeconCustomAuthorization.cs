/*
 * Four attributes cover Update, Insert, Delete and Query for TcsUsuarioGpecon, and each grants
 * access outright: IsAuthorized ignores its principal and context and returns
 * AuthorizationResult.Allowed.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// No headers are read and BeltaroAutorization is never called here, unlike the matching Auto
    /// attributes, so the outcome is the same for every request.
    /// </summary>
    public class TcsUsuarioGpeconUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioGpeconInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioGpeconDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioGpeconQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returning Allowed even for null arguments keeps the Query check from ever blocking a
        /// read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
