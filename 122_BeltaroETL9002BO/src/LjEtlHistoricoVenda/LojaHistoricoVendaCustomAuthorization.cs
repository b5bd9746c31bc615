/*
 * Four authorization attributes, one each for update, insert, delete and query operations on
 * LojaHistoricoVenda, each overriding IsAuthorized so that it grants access without looking at the
 * principal or the context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlHistoricoVenda
{
    public class LojaHistoricoVendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed is returned for every principal, including a null or unauthenticated one,
            // and the context is never read.
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaHistoricoVendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaHistoricoVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are granted unconditionally as well, the same as updates and inserts.
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaHistoricoVendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are never refused.
            return AuthorizationResult.Allowed;
        }
    }
}
