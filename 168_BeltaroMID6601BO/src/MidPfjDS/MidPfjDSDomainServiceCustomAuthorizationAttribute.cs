/*
 * Authorization attribute for MidPfjDS whose check grants access to every caller.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidPfjDS
{
	#region Custom Authorization Methods

	/// <summary>
	/// Validaçao no Custom Authorization
	/// </summary>
	public class MidPfjDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without reading the principal, the context or any headers, so the caller
        /// is never checked.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
    }

	#endregion
}
