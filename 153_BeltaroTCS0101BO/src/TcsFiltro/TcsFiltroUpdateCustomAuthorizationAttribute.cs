using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    /// <summary>
    /// Update rule that never denies; the documented False result is never produced.
    /// </summary>
    public class TcsFiltroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Override method to update authorization
        /// </summary>
        /// <param name="principal">Current user</param>
        /// <returns>True if update is allowed, False to block the update</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Permite sempre;
            return AuthorizationResult.Allowed;
        }
    }
}
