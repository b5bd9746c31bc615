/*
 * Authorization attributes for ParametrosCarga, one for each of update, insert, delete and query,
 * each returning AuthorizationResult.Allowed unconditionally. The domain service puts the update,
 * insert and delete attributes on its ParametrosCarga operations. Every caller therefore passes
 * the authorization step for those operations.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.BO.LjEtlApi;


namespace Beltaro.POS9502.BO.LjEtlApi
{
    public class ParametrosCargaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class ParametrosCargaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class ParametrosCargaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Ignores the principal and the context. A query tagged with this attribute is authorized for
    /// anonymous and authenticated callers alike.
    /// </summary>
    public class ParametrosCargaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
