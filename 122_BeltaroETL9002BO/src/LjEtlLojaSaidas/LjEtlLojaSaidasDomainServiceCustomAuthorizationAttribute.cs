/*
 * Authorization attribute for the LjEtlLojaSaidas domain service whose IsAuthorized always returns
 * Allowed, whatever the principal or context.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaSaidas
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

	public class LjEtlLojaSaidasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
