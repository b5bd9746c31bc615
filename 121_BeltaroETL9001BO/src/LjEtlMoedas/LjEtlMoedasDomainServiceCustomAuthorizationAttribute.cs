/*
 * Authorization attribute whose IsAuthorized returns Allowed on every call, without looking at the
 * caller's principal or the authorization context.
 */
namespace Beltaro.ETL9001.BO.LjEtlMoedas
{
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using Beltaro.Tools;

	public class LjEtlMoedasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
