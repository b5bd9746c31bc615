/*
 * Declares one authorization attribute for the MidNotaLoteMovDS domain service, and it allows
 * every request.
 */
namespace Beltaro.MID6601.BO.MidNotaLoteMovDS
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Objects.DataClasses;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	#region CustomAuthorization MethodClasses

	public class MidNotaLoteMovDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Ignores the principal and the context and returns Allowed, so this attribute never
		/// refuses a call.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion
}
