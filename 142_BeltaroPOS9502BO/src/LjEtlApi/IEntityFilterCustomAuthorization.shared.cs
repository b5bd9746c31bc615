/*
 * Authorization attributes that RIA Services checks before running update, insert, delete and
 * query operations on EntityFilter. Each one overrides IsAuthorized and returns
 * AuthorizationResult.Allowed without reading the principal or the context, so every caller is
 * admitted. The domain service attaches the update, insert and delete attributes to its
 * EntityFilter operations, so those three operations run for any caller.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.BO.LjEtlApi;


namespace Beltaro.POS9502.BO.LjEtlApi
{
    public class EntityFilterUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The framework calls this before the tagged operation runs. Returning Allowed lets the
        /// call through, and any other AuthorizationResult would stop it with that result's
        /// message, so a real check would go here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class EntityFilterInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class EntityFilterDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class EntityFilterQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
