/*
 * Four authorization attributes, one each for the update, insert, delete and query operations on
 * Parametros, all override IsAuthorized to return Allowed unconditionally, so every principal
 * passes these checks whatever its identity or roles.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    public class ParametrosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the authorization context is read, so updates are never
            // refused here, even when the principal is null.
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    public class ParametrosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts get the same unconditional result as updates.
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    public class ParametrosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No condition is evaluated, so deletes pass for any caller.
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    public class ParametrosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are allowed for every caller as well.
            return AuthorizationResult.Allowed;
        }
    }
}
