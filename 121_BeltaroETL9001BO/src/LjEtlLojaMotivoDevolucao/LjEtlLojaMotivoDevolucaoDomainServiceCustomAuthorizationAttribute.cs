/*
 * Authorization attribute whose check admits every request without reading the principal or the
 * authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDevolucao
{
	public class LjEtlLojaMotivoDevolucaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The result is the same for any caller, including a null principal or null context.
			return AuthorizationResult.Allowed;
		}
	}
}
