/*
 * Declares four authorization attributes for LojaVendaVendedores, covering update, insert, delete
 * and query, and each one grants every request. None reads the principal or the authorization
 * context, and none calls any other code. They keep no state, so they act the same whether the
 * framework invokes them, they are called in any order, or no request is active.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    // Custom Authorization for ok/not ok
    public class LojaVendaVendedoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Update requests are allowed for any principal, including null.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    // Custom Authorization for ok/not ok
    public class LojaVendaVendedoresInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Inserts pass without any look at the caller or context.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    // Custom Authorization for ok/not ok
    public class LojaVendaVendedoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Deletes are granted unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    // Custom Authorization for ok/not ok
    public class LojaVendaVendedoresQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Queries always pass; no per-user check is done here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
