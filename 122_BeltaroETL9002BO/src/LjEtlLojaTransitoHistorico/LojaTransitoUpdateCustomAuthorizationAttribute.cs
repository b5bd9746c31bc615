/*
 * Sixteen authorization attributes derive from AuthorizationAttribute, one for each of update,
 * insert, delete and query in each of four entity groups. Every override of IsAuthorized returns
 * Allowed without reading the principal or the context. None of them depends on identity, roles or
 * call order, and putting one on a domain operation never blocks that operation. The classes share
 * no state.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Security.Principal;



namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
	/// <summary>
	/// Update attribute of the LojaTransito group; the insert, delete and query attributes that
	/// follow have the same body.
	/// </summary>
	public class LojaTransitoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Both arguments are ignored, so even an unauthenticated principal gets Allowed.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class LojaTransitoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class LojaTransitoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class LojaTransitoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// The LojaTransitoHistorico group starts here; its four attributes match the LojaTransito ones
	/// and differ only in name.
	/// </summary>
	public class LojaTransitoHistoricoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class LojaTransitoHistoricoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class LojaTransitoHistoricoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class LojaTransitoHistoricoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// In the LojaTransitoProduto group, as in the others, each operation has its own class, so
	/// changing one override affects only the operations marked with that attribute.
	/// </summary>
	public class LojaTransitoProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class LojaTransitoProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class LojaTransitoProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class LojaTransitoProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// The w-prefixed LojaTransitoHistorico attributes are separate types from the unprefixed ones,
	/// so a change to one set leaves the other returning Allowed.
	/// </summary>
	public class wLojaTransitoHistoricoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class wLojaTransitoHistoricoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class wLojaTransitoHistoricoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// This is the last of the sixteen; like the rest it grants every query, so any caller that
	/// reaches a query method marked with it gets its data.
	/// </summary>
	public class wLojaTransitoHistoricoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}



}
