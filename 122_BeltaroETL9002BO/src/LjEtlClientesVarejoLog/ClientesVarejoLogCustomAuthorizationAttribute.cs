/*
 * Four authorization attributes, one each for update, insert, delete and query, share one shape.
 * Each overrides IsAuthorized from the DataAnnotations AuthorizationAttribute base and returns
 * Allowed without reading the principal or the context. Any operation that carries one of these
 * attributes therefore passes its check whatever the caller is.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejoLog
{
    /// <summary>
    /// The four classes differ only in name, so each operation kind can have its own rule changed
    /// separately.
    /// </summary>
    public class ClientesVarejoLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClientesVarejoLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClientesVarejoLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClientesVarejoLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
