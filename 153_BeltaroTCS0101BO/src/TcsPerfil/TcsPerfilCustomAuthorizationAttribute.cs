/*
 * Declares the update, insert, delete and query authorization attributes for TcsPerfil, each
 * derived from AuthorizationAttribute. The base class's Authorize routes to IsAuthorized, and each
 * override here returns AuthorizationResult.Allowed unconditionally. Neither the principal nor the
 * context influences the outcome.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
		
    /// <summary>
    /// Custom Authorization for Update
    /// </summary>
    public class TcsPerfilUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every principal is allowed to update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization for Insert
    /// </summary>
    public class TcsPerfilInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert is allowed without examining identity or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    /// <summary>
    /// Custom Authorization for Delete
    /// </summary>
    public class TcsPerfilDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete returns Allowed for every caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    /// <summary>
    /// Custom Authorization for Query
    /// </summary>
    public class TcsPerfilQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query succeeds for any principal.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
