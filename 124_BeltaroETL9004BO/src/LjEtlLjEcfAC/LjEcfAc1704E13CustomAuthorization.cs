/*
 * Update, insert, delete and query checks for LjEcfAc1704E13 that return Allowed whatever
 * principal and context they receive. They perform no service lookup and make no call to
 * BeltaroAutorization, in contrast to the E13 Auto attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    public class LjEcfAc1704E13UpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The result is fixed at Allowed, so neither argument, null or not, can change it.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E13InsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E13DeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E13QueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }
}
