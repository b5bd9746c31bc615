using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    /// <summary>
    /// Insert rule that never denies; there is no branch that returns a refusal.
    /// </summary>
    public class TcsFiltroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Override method to insert authorization
        /// </summary>
        /// <param name="principal">Current user</param>
        /// <returns>True if insert is allowed, False to block the insert</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Permite sempre;
            return AuthorizationResult.Allowed;
        }
    }
}
