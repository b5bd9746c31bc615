/*
 * Supplies an authorization attribute for the ping domain service that returns Allowed for every
 * call, ignoring both principal and context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Net.Http;

namespace Beltaro.POS9502.BO.LjEtlPing
{
	public class LjEtlPingDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed; //Permite acesso
		}
	}
}
