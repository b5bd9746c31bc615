/*
 * Four attributes cover update, insert, delete and query on the received-request entity; each
 * IsAuthorized returns Allowed and reads neither the principal nor the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja
{
    /// <summary>
    /// Update check, granted for every caller.
    /// </summary>
    public class LgpdSolicitacaoRecebidaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert check; a null principal or context is ignored and still passes.
    /// </summary>
    public class LgpdSolicitacaoRecebidaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete check, with the same fixed result.
    /// </summary>
    public class LgpdSolicitacaoRecebidaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query check; the outcome never depends on its arguments.
    /// </summary>
    public class LgpdSolicitacaoRecebidaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
