/*
 * Defines eight authorization attributes for WLjLxEtlParametroFilial: one Custom and one Auto
 * attribute for each of update, insert, delete and query. The Custom attributes allow every call
 * without reading their arguments. The Auto attributes pass their operation type, the fixed name
 * "Beltaro.ETL9001.BO" and a set of HTTP headers to BeltaroAutorization.ValidateAuthorization, and
 * return its result unchanged. The headers come from a LjEtlEstoqueProdutosDomainService, taken
 * first from the field that Authorize sets and then from the call's context. When neither source
 * yields a service, the headers come from ServiceHelper.GetHttpHeaders().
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
	/// Update check with no rule of its own: any principal, null included, gets Allowed.
	/// </summary>
	public class WLjLxEtlParametroFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			/*INIT* UpdateCustom *INIT*/
			return AuthorizationResult.Allowed;
			/*END* UpdateCustom *END*/
		}
	}

	#endregion

	#region Insert Custom Authorization

	/// <summary>
	/// Insert check that also returns Allowed for any input.
	/// </summary>
	public class WLjLxEtlParametroFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			/*INIT* InsertCustom *INIT*/
			return AuthorizationResult.Allowed;
			/*END* InsertCustom *END*/
		}
	}

	#endregion

	#region Delete Custom Authorization

	/// <summary>
	/// Delete check that never denies a call, whatever its arguments.
	/// </summary>
	public class WLjLxEtlParametroFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			/*INIT* DeleteCustom *INIT*/
			return AuthorizationResult.Allowed;
			/*END* DeleteCustom *END*/
		}
	}

	#endregion

	#region Query Custom Authorization

	/// <summary>
	/// Query check that gives the same unconditional Allowed as the other three.
	/// </summary>
	public class WLjLxEtlParametroFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			/*INIT* QueryCustom *INIT*/
			return AuthorizationResult.Allowed;
			/*END* QueryCustom *END*/
		}
	}

	#endregion

	#region Update Custom Authorization Auto

	/// <summary>
	/// Update check that leaves the decision to BeltaroAutorization.ValidateAuthorization with
	/// AuthorizationType.Update. The framework can run it through a context, or code can run it
	/// directly through Authorize.
	/// </summary>
	public class WLjLxEtlParametroFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// Headers from a domain service take priority over those from
			// ServiceHelper.GetHttpHeaders(). The principal is never read, so the result depends
			// only on the type, the fixed name and the chosen headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Overload that takes a domain service in place of a principal and context. For example,
		/// Authorize(svc) validates svc.Headers, while Authorize() validates the ServiceHelper
		/// headers, because both the field and the context are then null.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
		{
			// This must run before IsAuthorized, which reads the field. The value stays on the
			// instance after the call returns. A later framework call on the same instance
			// therefore uses this service instead of its context's service, and passing null
			// clears it.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region Insert Custom Authorization Auto

	/// <summary>
	/// Insert version of the Auto check. It matches the update version except that it sends
	/// AuthorizationType.Insert.
	/// </summary>
	public class WLjLxEtlParametroFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds whatever Authorize last passed in, null included. The context is consulted only
		/// while it is null.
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
	/// Delete version, which sends AuthorizationType.Delete with the same lookup order.
	/// </summary>
	public class WLjLxEtlParametroFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
	public class WLjLxEtlParametroFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlEstoqueProdutosDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService;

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
