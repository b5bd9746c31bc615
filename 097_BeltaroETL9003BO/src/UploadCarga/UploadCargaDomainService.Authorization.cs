/*
 * Authorizes calls on UploadCargaDomainService with a single attribute whose IsAuthorized returns
 * AuthorizationResult.Allowed for any principal and context.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9003.BO.UploadCarga
{
    /// <summary>
    /// AuthorizationAttribute implementation used to authorize calls on UploadCargaDomainService.
    /// </summary>
    public class UploadCargaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// One rule covers the whole service, unlike the separate per-operation attributes for
        /// ParametrosLoja.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
