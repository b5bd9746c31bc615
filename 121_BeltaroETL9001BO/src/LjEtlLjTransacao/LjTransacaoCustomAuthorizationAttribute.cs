/*
 * Defines four authorization attributes for LjTransacao, one each for update, insert, delete and
 * query. Each check ignores both the principal and the context, and grants access unconditionally.
 */
#region

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlLjTransacao
{
    public class LjTransacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for any caller, including a null principal or context, so this attribute
        /// never refuses an operation tagged with it.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjTransacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjTransacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Works the same as the update variant: the query check always answers Allowed.
    /// </summary>
    public class LjTransacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
