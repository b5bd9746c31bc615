using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    /// <summary>
    /// Delete rule that always allows; principal and context are unused.
    /// </summary>
    public class TcsFiltroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Override method to delete authorization
        /// </summary>
        /// <param name="principal">Current user</param>
        /// <returns>True if delete is allowed, False to block the delete</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
