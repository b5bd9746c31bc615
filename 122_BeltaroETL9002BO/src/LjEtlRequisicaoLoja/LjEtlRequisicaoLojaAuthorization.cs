/*
 * Four authorization attributes, named for update, insert, delete and query, each override
 * IsAuthorized in the same way and share no state. None reads the principal or the authorization
 * context, so every call they guard is admitted whatever the caller's identity.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlRequisicaoLoja
{
    public class LjEtlRequisicaoLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Since no check runs, a null or unauthenticated principal is allowed here too.
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlRequisicaoLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlRequisicaoLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlRequisicaoLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returning Allowed means no denial result is ever produced, for queries as for the
            // other three operations.
            return AuthorizationResult.Allowed;
        }
    }
}
