/*
 * Defines two sets of authorization attributes, one with Produtos in the class name and one
 * without, each covering update, insert, delete and query. The attributes without Auto in the name
 * return AuthorizationResult.Allowed on every call and never read the principal or the context.
 * The Auto attributes return whatever BeltaroAutorization.ValidateAuthorization gives for their
 * AuthorizationType. They take headers from a domain service stored by Authorize, or from one
 * resolved out of the AuthorizationContext, or from ServiceHelper.GetHttpHeaders. The eight Auto
 * classes share identical code apart from that type value, so a change to the lookup has to be
 * repeated in each of them.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	#region LjEtlLojaTransitoEntradasUpdateCustomAuthorization
	/// <summary>
	/// Grants update access on every call: IsAuthorized ignores both arguments, so a null principal
	/// or a null context still yields Allowed.
	/// </summary>
	public class wLojaTransitoEntradasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasInsertCustomAuthorization
	/// <summary>
	/// Same unconditional Allowed as the update attribute, with no inputs read.
	/// </summary>
	public class wLojaTransitoEntradasInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasDeleteCustomAuthorization
	/// <summary>
	/// Returns Allowed for every call; neither the principal nor the context is consulted.
	/// </summary>
	public class wLojaTransitoEntradasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasQueryCustomAuthorization
	/// <summary>
	/// Returns Allowed for every caller.
	/// </summary>
	public class wLojaTransitoEntradasQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasUpdateCustomAuthorizationAuto
	/// <summary>
	/// Adds no rule of its own: it only chooses which headers to send and returns the
	/// ValidateAuthorization result for AuthorizationType.Update unchanged.
	/// </summary>
	public class wLojaTransitoEntradasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the last Authorize call and is changed only by another Authorize
		/// call, so it takes precedence over the context on any later IsAuthorized call made on
		/// this instance.
		/// </summary>
		private LjEtlLojaTransitoEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			// Lookup order is the stored service first, then the context's service provider; a
			// null context short-circuits to null, so GetService is never called on it.
			if (domainService == null)
			{
				// The as-cast turns a missing or differently typed service into null rather than
				// throwing.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
			}

			// Example: Authorize() leaves both sources null, so ServiceHelper.GetHttpHeaders
			// supplies the headers; a framework call whose context resolves a service sends that
			// service's Headers instead.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Passing a service stores it in the field, so the next IsAuthorized call on this instance
		/// also sees it.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasInsertCustomAuthorizationAuto
	/// <summary>
	/// Identical lookup to the update Auto attribute; only AuthorizationType.Insert differs.
	/// </summary>
	public class wLojaTransitoEntradasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaTransitoEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasDeleteCustomAuthorizationAuto
	/// <summary>
	/// Identical lookup to the update Auto attribute; only AuthorizationType.Delete differs.
	/// </summary>
	public class wLojaTransitoEntradasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaTransitoEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasQueryCustomAuthorizationAuto
	/// <summary>
	/// Identical lookup to the update Auto attribute; only AuthorizationType.Query differs.
	/// </summary>
	public class wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaTransitoEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	#endregion


	#region LjEtlLojaTransitoEntradasProdutosUpdateCustomAuthorizationCustom
	/// <summary>
	/// Produtos counterpart of the plain update attribute: returns Allowed without reading its
	/// arguments.
	/// </summary>
	public class wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasProdutosInsertCustomAuthorizationCustom
	/// <summary>
	/// Returns Allowed for every insert check.
	/// </summary>
	public class wLojaTransitoEntradasProdutosInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasProdutosDeleteCustomAuthorizationCustom
	/// <summary>
	/// Returns Allowed for every delete check.
	/// </summary>
	public class wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasProdutosQueryCustomAuthorizationCustom
	/// <summary>
	/// Returns Allowed for every query check.
	/// </summary>
	public class wLojaTransitoEntradasProdutosQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasProdutosUpdateCustomAuthorizationAuto
	/// <summary>
	/// Produtos version of the update Auto attribute; it resolves the same
	/// LjEtlLojaTransitoEntradasDomainService type, so both sets read their headers from the same
	/// kind of service.
	/// </summary>
	public class wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same rule as the other Auto classes: it is set by Authorize and preferred over the
		/// context until it is replaced.
		/// </summary>
		private LjEtlLojaTransitoEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
			}

			// Only the Update value distinguishes this from the insert, delete and query siblings
			// below.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasProdutosInsertCustomAuthorizationAuto
	/// <summary>
	/// Same lookup, sending AuthorizationType.Insert.
	/// </summary>
	public class wLojaTransitoEntradasProdutosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaTransitoEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasProdutosDeleteCustomAuthorizationAuto
	/// <summary>
	/// Same lookup, sending AuthorizationType.Delete.
	/// </summary>
	public class wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaTransitoEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto
	/// <summary>
	/// Same lookup, sending AuthorizationType.Query.
	/// </summary>
	public class wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaTransitoEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	#endregion

}
