/*
 * Declares four DataAnnotations authorization attributes for the economic group view, one each for
 * update, insert, delete and query. Each one overrides IsAuthorized and returns
 * AuthorizationResult.Allowed without reading the principal or the context. Any operation marked
 * with one of them is therefore permitted for every caller, authenticated or not.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Security.Permissions;

namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    public class EconomicGroupViewUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The base AuthorizationAttribute calls this override from its Authorize method. Neither
        /// argument is read, so a null principal gets the same answer as any other.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class EconomicGroupViewInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class EconomicGroupViewDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class EconomicGroupViewQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
