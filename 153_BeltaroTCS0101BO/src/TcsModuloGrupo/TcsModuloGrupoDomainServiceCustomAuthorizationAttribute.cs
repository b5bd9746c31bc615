/*
 * Service-level authorization attribute for the module group domain service. IsAuthorized ignores
 * both of its arguments and returns Allowed, so every call it guards is permitted.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.TCS0101.BO.TcsModuloGrupo
{
	/// <summary>
	/// This class represents a custom AuthorizationAttribute that you can use with your domain service class
	/// to enable authorization on the server.
	/// </summary>
	public class TcsModuloGrupoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
