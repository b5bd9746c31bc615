/*
 * Four checks for LjEcfAc1704E12, one per operation type, each returning Allowed for any principal
 * and context. None of them reads its arguments or calls BeltaroAutorization, unlike the Auto
 * attributes for the same group.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    public class LjEcfAc1704E12UpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without touching either argument, so a null principal or context gives
        /// the same result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E12InsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E12DeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E12QueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }
}
