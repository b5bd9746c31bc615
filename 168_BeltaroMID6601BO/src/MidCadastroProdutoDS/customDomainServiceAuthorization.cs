/*
 * Four authorization attributes for MidCadastroProduto Update, Insert, Delete and Query, each of
 * which ignores its principal and context and returns AuthorizationResult.Allowed. Applying any
 * one of them therefore never denies a call, unlike the header-checking AutoAttribute classes.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidCadastroProdutoDS
{	
	public class MidCadastroProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{	
		/// <summary>
		/// No lookup or header read happens here, and the result is the same even when both
		/// arguments are null.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;			
		}	
	}

	public class MidCadastroProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{	
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;			
		}	
	}

	public class MidCadastroProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{	
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;			
		}	
	}

	public class MidCadastroProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{	
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;			
		}	
	}
}
