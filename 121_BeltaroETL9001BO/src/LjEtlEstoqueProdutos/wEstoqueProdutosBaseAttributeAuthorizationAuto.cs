/*
 * Defines eight authorization attributes for wEstoqueProdutosBase, a Custom and an Auto attribute
 * for each of update, insert, delete and query. The Custom attributes return Allowed at once and
 * ignore both arguments. The Auto attributes pick a LjEtlEstoqueProdutosDomainService, first from
 * the field set by Authorize and then from the call's context. They send that service's headers,
 * or else ServiceHelper.GetHttpHeaders(), to BeltaroAutorization.ValidateAuthorization together
 * with their operation type and "Beltaro.ETL9001.BO".
 */
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.Entity.Validation;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	#region Update Custom Authorization

	/// <summary>
	/// Update check that contains only a return of Allowed.
	/// </summary>
	public class wEstoqueProdutosBaseUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

	#region Insert Custom Authorization

	/// <summary>
	/// Insert check that allows any principal and context.
	/// </summary>
	public class wEstoqueProdutosBaseInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

	#region Delete Custom Authorization

	/// <summary>
	/// Delete check that returns Allowed for every call.
	/// </summary>
	public class wEstoqueProdutosBaseDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

	#region Query Custom Authorization

	/// <summary>
	/// Query check that returns Allowed for every call.
	/// </summary>
	public class wEstoqueProdutosBaseQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

	#region Update Custom Authorization Auto

	/// <summary>
	/// Update check that defers to BeltaroAutorization.ValidateAuthorization with
	/// AuthorizationType.Update. Its result is returned unchanged.
	/// </summary>
	public class wEstoqueProdutosBaseUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlEstoqueProdutosDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			// A null context, or one without this service, leaves it null.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService;

			// The principal is never read. Only the chosen headers, the operation type and the
			// fixed name reach the validator.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets code run the check with a service rather than a context. Calling it with no
		/// argument leaves both sources null, so the ServiceHelper headers are used.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
		{
			// Set before the check, because IsAuthorized reads the field. The field keeps the
			// value afterwards, so a later framework call on this instance prefers it to the
			// context's service.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region Insert Custom Authorization Auto

	/// <summary>
	/// Insert version, differing only in AuthorizationType.Insert.
	/// </summary>
	public class wEstoqueProdutosBaseInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Null until Authorize stores a service. Passing null to Authorize resets it.
		/// </summary>
		private LjEtlEstoqueProdutosDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region Delete Custom Authorization Auto

	/// <summary>
	/// Delete version, which sends AuthorizationType.Delete.
	/// </summary>
	public class wEstoqueProdutosBaseDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlEstoqueProdutosDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region Query Custom Authorization Auto

	/// <summary>
	/// Query version, which sends AuthorizationType.Query.
	/// </summary>
	public class wEstoqueProdutosBaseQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlEstoqueProdutosDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService;

			// Same header choice as the other Auto classes: the domain service when one is found,
			// otherwise ServiceHelper.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

}
