/*
 * Grants every request to the MidNotaNfeEpecDS domain service: the check ignores the principal and
 * context and returns Allowed without reading headers or checking permissions.
 */
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;

using System.ComponentModel.DataAnnotations; 

namespace Beltaro.MID6601.BO.MidNotaNfeEpecDS 
{
    public class MidNotaNfeEpecDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region local Fields
        #endregion

        #region Overrides

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
        #endregion
    }
}
