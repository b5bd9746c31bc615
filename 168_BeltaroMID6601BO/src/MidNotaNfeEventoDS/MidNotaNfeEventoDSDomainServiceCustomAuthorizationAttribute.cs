/*
 * Defines a service-level authorization attribute whose check ignores the principal and the
 * context and returns Allowed on every call.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeEventoDS
{
	public class MidNotaNfeEventoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult authorizationResult = AuthorizationResult.Allowed;
			return authorizationResult;
		}
	}
}
