/*
 * Grants update, insert and delete on these records unconditionally. Each attribute overrides
 * IsAuthorized to return Allowed without reading the principal or the context, so no permission
 * lookup happens for these operations.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;

using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// The principal and context arguments are unused here, so the result never depends on who the
	/// caller is.
	/// </summary>
	public class Retorno_EDFReinfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class Retorno_EDFReinfInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class Retorno_EDFReinfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
