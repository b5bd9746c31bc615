/*
 * Supplies four authorization attributes named for update, insert, delete and query on
 * TcsParametroValor; every IsAuthorized override returns AuthorizationResult.Allowed and reads
 * neither argument. The classes are independent, hold no fields and impose no ordering.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Security.Principal;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    public class TcsParametroValorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroValorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroValorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Each override returns the same constant, so changing one class alters the outcome
            // only for operations that carry that attribute, not for its three siblings.
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroValorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
