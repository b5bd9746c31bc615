/*
 * Authorization attributes for LjEtlUrlConfigVersao: update, insert, delete and query, each
 * returning AuthorizationResult.Allowed regardless of principal or context. The domain service
 * attaches the update, insert and delete attributes to its LjEtlUrlConfigVersao operations, which
 * hand changes to ApplyChanges. The check therefore always lets those operations proceed.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.BO.LjEtlApi;


namespace Beltaro.POS9502.BO.LjEtlApi
{
    /// <summary>
    /// Runs before UpdateLjEtlUrlConfigVersao. Any role or identity test for updates would have to
    /// be added here, because the operation itself does none.
    /// </summary>
    public class LjEtlUrlConfigVersaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjEtlUrlConfigVersaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjEtlUrlConfigVersaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjEtlUrlConfigVersaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
