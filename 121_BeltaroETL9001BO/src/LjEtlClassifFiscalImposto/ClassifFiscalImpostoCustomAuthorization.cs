/*
 * Four authorization attributes, one each for update, insert, delete and query, that share no
 * state; each override grants access without reading the principal or the context, so any call
 * they guard passes.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlClassifFiscalImposto
{
    public class ClassifFiscalImpostoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Both arguments are ignored, so a null principal or context still yields Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            AuthorizationResult result = AuthorizationResult.Allowed;

            return result;
        }
    }

    public class ClassifFiscalImpostoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same rule as the update check: Allowed for any caller, including one with a null
        /// principal.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            AuthorizationResult result = AuthorizationResult.Allowed;

            return result;
        }
    }

    public class ClassifFiscalImpostoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants delete with no check of identity or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            AuthorizationResult result = AuthorizationResult.Allowed;

            return result;
        }
    }

    public class ClassifFiscalImpostoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Queries pass unconditionally, and neither argument is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            AuthorizationResult result = AuthorizationResult.Allowed;

            return result;
        }
    }


}
