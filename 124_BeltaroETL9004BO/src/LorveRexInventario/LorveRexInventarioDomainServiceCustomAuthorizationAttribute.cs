/*
 * Authorization attribute whose check allows every request, ignoring the principal and context
 * passed in.
 */
using System.ComponentModel.DataAnnotations;


namespace Beltaro.ETL9004.BO.LorveRexInventario
{
	public class LorveRexInventarioDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returned unconditionally, so no rights or header lookup is made.
			return (AuthorizationResult.Allowed);
		}
	}

}
