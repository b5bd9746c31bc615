/*
 * Authorization attribute for deleting TcsFiltro filter expressions. Its check ignores the
 * principal and the context and grants every request, so applying it never blocks a delete.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    /// <summary>
    /// TcsFiltro delete property visibility rule
    /// </summary>
    public class FilterExpressionsDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
