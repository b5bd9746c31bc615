/*
 * Allows every call checked against MidNotaCCDSDomainServiceCustomAuthorizationAttribute: its
 * IsAuthorized returns Allowed without reading the principal or the context.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Web;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaCCDS
{
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class MidNotaCCDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
