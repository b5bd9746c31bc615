/*
 * Four attributes, one each for update, insert, delete and query, all grant access the same way:
 * each IsAuthorized returns Allowed without reading the principal or the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja
{
    /// <summary>
    /// Update check; any principal and any context pass, null included.
    /// </summary>
    public class LgpdSolicitacaoLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert check, granted for every caller as with the update attribute.
    /// </summary>
    public class LgpdSolicitacaoLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete check; no input is consulted, so the result never changes.
    /// </summary>
    public class LgpdSolicitacaoLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query check, likewise always Allowed.
    /// </summary>
    public class LgpdSolicitacaoLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
