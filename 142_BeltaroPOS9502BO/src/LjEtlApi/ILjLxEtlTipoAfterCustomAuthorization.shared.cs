/*
 * Four authorization attributes for LjLxEtlTipo operations, covering update, insert, delete and
 * query. Each derives from the RIA Services AuthorizationAttribute and overrides IsAuthorized.
 * Every override returns AuthorizationResult.Allowed without reading its arguments, so any
 * operation carrying one of them is open to every principal.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.BO.LjEtlApi;


namespace Beltaro.POS9502.BO.LjEtlApi
{
    public class LjLxEtlTipoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjLxEtlTipoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjLxEtlTipoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The query variant behaves the same as the others and always grants access.
    /// </summary>
    public class LjLxEtlTipoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
