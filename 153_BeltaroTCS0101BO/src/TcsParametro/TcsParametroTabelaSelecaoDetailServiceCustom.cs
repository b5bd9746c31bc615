/*
 * Defines six authorization attributes named for the delete and query operations and the
 * P-prefixed insert, update, delete and query operations on TcsParametroTabelaSelecao. Each one
 * overrides IsAuthorized to return AuthorizationResult.Allowed whatever principal and context it
 * receives. None of them holds fields, shares state or depends on the order in which it is called.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Security.Principal;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    public class TcsParametroTabelaSelecaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is read, so the result does not depend on who
            // calls or which operation is being checked.
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroTabelaSelecaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroTabelaSelecaoPUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroTabelaSelecaoPInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The body is the same as in the other five classes, so a check added here changes the outcome
    /// only for operations that carry this attribute.
    /// </summary>
    public class TcsParametroTabelaSelecaoPDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TcsParametroTabelaSelecaoPQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
