/*
 * Four attributes for TcsUsuarioPerfil, covering Update, Insert, Delete and Query, let every call
 * through: each IsAuthorized ignores the principal and context and returns
 * AuthorizationResult.Allowed.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// No service lookup or header read takes place here, in contrast to the Perfil Auto
    /// attributes, so nothing in the request can change the result.
    /// </summary>
    public class TcsUsuarioPerfilUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioPerfilInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioPerfilDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioPerfilQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null arguments are never dereferenced, so even a direct call with nulls returns Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
