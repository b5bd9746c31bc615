/*
 * This is an authorization attribute for the LjEtlLojaVendaNaoFinalizada domain service;
 * IsAuthorized returns Allowed for every principal and context, so it never denies a call.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Security.Principal;



namespace Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada
{
	public class LjEtlLojaVendaNaoFinalizadaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
