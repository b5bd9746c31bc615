/*
 * Defines four AuthorizationAttribute subclasses whose IsAuthorized overrides all return
 * AuthorizationResult.Allowed without reading the principal or the context, so none of them ever
 * refuses a request; they share no state and need no call order.
 */
using System.Transactions;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasDadosNfe
{
    public class LorsanexXmlComprasDadosNfeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result does not depend on either argument, so even a null or unauthenticated
            // principal gets Allowed.
            return AuthorizationResult.Allowed;
        }
    }

    public class LorsanexXmlComprasDadosNfeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same unconditional outcome as the update attribute.
            return AuthorizationResult.Allowed;
        }
    }

    public class LorsanexXmlComprasDadosNfeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Also unconditional.
            return AuthorizationResult.Allowed;
        }
    }

    public class LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Also unconditional.
            return AuthorizationResult.Allowed;
        }
    }
}
