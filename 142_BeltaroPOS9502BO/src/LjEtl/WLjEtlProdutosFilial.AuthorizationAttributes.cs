/*
 * Supplies update, insert, delete and query authorization attributes for one entity set, each
 * marked Serializable so that formatters which honour that flag can serialize them; every
 * IsAuthorized override returns Allowed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.POS9502.BO.LjEtl
{
	[Serializable]
	public class WLjEtlProdutosFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Ignores the principal and the context, so every update request passes this
			// attribute.
			return AuthorizationResult.Allowed;
		}
	}
	
	[Serializable]
	public class WLjEtlProdutosFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	[Serializable]
	public class WLjEtlProdutosFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	[Serializable]
	public class WLjEtlProdutosFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Queries are allowed on the same terms, whatever identity the principal carries.
			return AuthorizationResult.Allowed;
		}
	}
}
