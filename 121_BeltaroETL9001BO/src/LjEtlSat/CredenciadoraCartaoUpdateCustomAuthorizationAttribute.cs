/*
 * Four permission attributes, for update, insert, delete and query on CredenciadoraCartao, each
 * return Allowed without reading the principal or the context. Unlike the Auto attributes beside
 * them, they store no domain service and never call BeltaroAutorization or read request headers.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlSat
{
    public class CredenciadoraCartaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is the same for a null principal, an anonymous user or any context.
            return AuthorizationResult.Allowed;
        }
    }

    public class CredenciadoraCartaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // As with update, every caller is admitted.
            return AuthorizationResult.Allowed;
        }
    }

    public class CredenciadoraCartaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are admitted for every caller.
            return AuthorizationResult.Allowed;
        }
    }

    public class CredenciadoraCartaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are admitted for every caller.
            return AuthorizationResult.Allowed;
        }
    }
}
