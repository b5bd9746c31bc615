/*
 * Declares one authorization attribute for MidOperacaoLimiteDS that returns Allowed for every
 * principal and context without checking either.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

using Beltaro.Business.Tools;



namespace Beltaro.MID6601.BO.MidOperacaoLimiteDS
{
	public class MidOperacaoLimiteDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
