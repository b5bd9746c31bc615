/*
 * Update, insert, delete and query checks for LjEcfAc1704E15, each returning Allowed whatever
 * principal and context it is given. No lookup, header read or call to BeltaroAutorization happens
 * in any of the four, so applying one of these attributes grants its operation.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    public class LjEcfAc1704E15UpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed at once; neither argument is examined, so a null context works the same.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E15InsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E15DeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }

    public class LjEcfAc1704E15QueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }
}
