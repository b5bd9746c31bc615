/*
 * Authorization attribute for inserting TcsFiltro filter expressions. It disregards the principal
 * and the context and returns Allowed on every call, so it never refuses an insert.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsFiltro
{
    /// <summary>
    /// TcsFiltro insert property visibility rule
    /// </summary>
    public class FilterExpressionsInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
