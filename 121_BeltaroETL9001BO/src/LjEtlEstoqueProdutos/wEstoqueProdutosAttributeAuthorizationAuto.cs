/*
 * Defines eight authorization attributes for wEstoqueProdutos: a Custom and an Auto attribute for
 * each of update, insert, delete and query. Each Custom attribute returns Allowed and reads
 * neither the principal nor the context. Each Auto attribute asks
 * BeltaroAutorization.ValidateAuthorization to judge its operation type under the name
 * "Beltaro.ETL9001.BO". It passes headers from a LjEtlEstoqueProdutosDomainService, taken from the
 * field set by Authorize or else from the call's context. When neither gives a service, it uses
 * ServiceHelper.GetHttpHeaders(). The validator's result is returned as is.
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
	/// Update check that allows every call; a null context is not touched.
	/// </summary>
	public class wEstoqueProdutosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Insert check, as unconditional as the update one.
	/// </summary>
	public class wEstoqueProdutosInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Delete check that always returns Allowed.
	/// </summary>
	public class wEstoqueProdutosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Query check that always returns Allowed.
	/// </summary>
	public class wEstoqueProdutosQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Update check decided by BeltaroAutorization.ValidateAuthorization with
	/// AuthorizationType.Update. It can be run from a context or through Authorize.
	/// </summary>
	public class wEstoqueProdutosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// Example: with a stored or context service, its Headers property is sent. With
			// neither, the ServiceHelper headers are sent. The principal plays no part in the
			// decision.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Runs the check without a principal or context, so only the service given here, or
		/// ServiceHelper when that service is null, supplies the headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
		{
			// Must be assigned before IsAuthorized reads it. The assignment is not undone on
			// return, so later calls on this same instance use the stored service ahead of the
			// context's one until Authorize is called again.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region Insert Custom Authorization Auto

	/// <summary>
	/// Insert version of the Auto check, differing only in AuthorizationType.Insert.
	/// </summary>
	public class wEstoqueProdutosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlEstoqueProdutosDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			// The as cast gives null instead of throwing when the context holds no service of this
			// type, which sends the code to the ServiceHelper fallback.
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
	public class wEstoqueProdutosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// Overwrites any service left by an earlier call before running the check.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region Query Custom Authorization Auto

	/// <summary>
	/// Query version, which sends AuthorizationType.Query.
	/// </summary>
	public class wEstoqueProdutosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
