/*
 * Declares the update, insert, delete and query authorization attributes for TcsUsuarioGpecon.
 * Every override ignores both of its arguments and returns AuthorizationResult.Allowed. Any caller
 * therefore passes all four checks.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Security.Permissions;

namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    public class TcsUsuarioGpeconUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Tightening a single operation only takes a change to that one override. The other three
        /// attributes are separate types and are not affected.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioGpeconInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioGpeconDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsUsuarioGpeconQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
