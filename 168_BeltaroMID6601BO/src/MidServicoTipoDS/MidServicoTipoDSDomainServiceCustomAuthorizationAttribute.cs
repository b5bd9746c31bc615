/*
 * Provides an authorization attribute for extra MidServicoTipoDS domain service operations. Its
 * check grants access to every caller.
 */
#region Using

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.MID6601.EDM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

#endregion

namespace Beltaro.MID6601.BO.MidServicoTipoDS
{
	#region CustomAuthorizationAttribute
	
	
	/// <summary>
	/// Custom authorization attribute for additional domain service operations.
	/// </summary>
	public class MidServicoTipoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed whatever the principal and context are, including null for both.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	#endregion
}
