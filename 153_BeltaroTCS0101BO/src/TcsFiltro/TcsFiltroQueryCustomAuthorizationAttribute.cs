using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsFiltro {
    /// <summary>
    /// Query rule that always allows; reads are unrestricted by this attribute.
    /// </summary>
    public class TcsFiltroQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Override method to select authorization
        /// </summary>
        /// <param name="principal">Current user</param>
        /// <returns>True if select is allowed, False to block the select</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
