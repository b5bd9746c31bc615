/*
 * Authorization attribute for querying TcsFiltro filter expressions. The override never looks at
 * the principal or the context and always answers Allowed, so no select is blocked.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    /// <summary>
    /// TcsFiltro select property visibility rule
    /// </summary>
    public class FilterExpressionsQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
