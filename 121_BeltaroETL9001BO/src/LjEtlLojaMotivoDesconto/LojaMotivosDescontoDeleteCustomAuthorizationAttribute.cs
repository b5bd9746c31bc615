/*
 * Delete authorization attribute that admits every request, with no header check like the one in
 * its Auto counterpart.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDesconto
{
	public class LojaMotivosDescontoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Neither argument is read, so null values still give Allowed.
			return AuthorizationResult.Allowed;
		}
	}
}
