/*
 * Authorization attributes for the update, insert, delete and query operations on ParametrosLoja.
 * Each one ignores its arguments and returns Allowed, so all four operations are granted to any
 * principal.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    public class ParametrosLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Updates are always allowed, because the principal and the authorization context are
            // never read.
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    public class ParametrosLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts always pass for the same reason.
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    public class ParametrosLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are allowed for any caller, since nothing is checked before returning.
            return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
    public class ParametrosLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are allowed for every caller.
            return AuthorizationResult.Allowed;
        }
    }
}
