/*
 * Defines eight authorization attributes for wProdutosEstoque: a Custom and an Auto attribute for
 * each of update, insert, delete and query. Every Custom attribute returns Allowed and uses
 * neither argument. Every Auto attribute looks for a LjEtlEstoqueProdutosDomainService, first in
 * the field written by Authorize and then in the call's context. It hands that service's headers,
 * or ServiceHelper.GetHttpHeaders() when no service is found, to
 * BeltaroAutorization.ValidateAuthorization with its operation type and "Beltaro.ETL9001.BO". The
 * validator's answer becomes the result.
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
	/// Update check that allows every call, whatever the principal.
	/// </summary>
	public class wProdutosEstoqueUpdateCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Insert check with the same unconditional Allowed.
	/// </summary>
	public class wProdutosEstoqueInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Delete check that never denies a call.
	/// </summary>
	public class wProdutosEstoqueDeleteCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Query check that never denies a call.
	/// </summary>
	public class wProdutosEstoqueQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Update check whose outcome comes entirely from BeltaroAutorization.ValidateAuthorization
	/// with AuthorizationType.Update.
	/// </summary>
	public class wProdutosEstoqueUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// Example: Authorize(svc) sends svc.Headers. A framework call whose context lacks the
			// service, with the field null, sends the ServiceHelper headers instead.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Overload that runs the check from code, with a null principal and context, so the header
		/// source is this argument or, when it is null, ServiceHelper.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
		{
			// Written before IsAuthorized runs, since that method reads it first. It is left in
			// place afterwards, so a later call on the same instance uses it ahead of the
			// context's service.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region Insert Custom Authorization Auto

	/// <summary>
	/// Insert version of the Auto check, which sends AuthorizationType.Insert.
	/// </summary>
	public class wProdutosEstoqueInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlEstoqueProdutosDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			// The context is asked only when no service was stored. A null context skips the
			// lookup altogether.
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
	public class wProdutosEstoqueDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// Replaces any service kept from an earlier call, null included.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region Query Custom Authorization Auto

	/// <summary>
	/// Query version, which sends AuthorizationType.Query.
	/// </summary>
	public class wProdutosEstoqueQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
