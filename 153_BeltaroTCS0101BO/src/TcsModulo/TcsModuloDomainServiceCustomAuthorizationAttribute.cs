/*
 * A module-level authorization attribute whose IsAuthorized returns Allowed for any principal and
 * context, never denying access.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System.ComponentModel.DataAnnotations;

	public class TcsModuloDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
