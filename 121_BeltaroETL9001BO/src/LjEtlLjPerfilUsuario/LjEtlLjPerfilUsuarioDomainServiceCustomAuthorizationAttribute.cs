/*
 * Declares a single authorization attribute for the PerfilUsuario domain service, and its check
 * grants every request.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web.Services;

namespace Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario
{
    #region CustomAuthorization
    public class LjEtlLjPerfilUsuarioDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without reading the principal or context and without calling any
        /// validator or reading any headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
    }

    #endregion CustomAuthorization
}
