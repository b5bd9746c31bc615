/*
 * Four per-operation checks for LjEcfAc1704E14, each returning Allowed for any principal and
 * context. None of them consults a domain service, the request headers or BeltaroAutorization,
 * unlike the E14 Auto attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    public class LjEcfAc1704E14UpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed; the principal and context are not read, so nulls are accepted.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E14InsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E14DeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E14QueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }
}
