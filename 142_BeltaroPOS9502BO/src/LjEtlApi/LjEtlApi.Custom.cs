/*
 * Provides one authorization attribute for the domain service, which may be applied once to a
 * class or a method and whose check always returns Allowed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.POS9502.BO.LjEtlApi
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
	public class LjEtlApiDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
