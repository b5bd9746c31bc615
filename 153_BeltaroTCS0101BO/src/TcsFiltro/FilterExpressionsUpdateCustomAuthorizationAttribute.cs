/*
 * Authorization attribute for updating TcsFiltro filter expressions. Every call returns Allowed
 * without reading the principal or the context, so an update is never denied.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    /// <summary>
    /// TcsFiltro update property visibility rule
    /// </summary>
    public class FilterExpressionsUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
