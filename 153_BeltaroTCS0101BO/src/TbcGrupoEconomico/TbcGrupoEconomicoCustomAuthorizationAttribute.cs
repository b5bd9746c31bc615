/*
 * Declares the update, insert, delete and query authorization attributes for TbcGrupoEconomico.
 * Each override returns AuthorizationResult.Allowed without checking the principal, its identity
 * or the context. Every operation marked with these attributes is therefore granted to anonymous
 * and authenticated callers alike.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Security.Permissions;

namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    public class TbcGrupoEconomicoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The four classes share no state. Only the name of the attribute applied to an operation
        /// decides which of them runs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TbcGrupoEconomicoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TbcGrupoEconomicoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TbcGrupoEconomicoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
