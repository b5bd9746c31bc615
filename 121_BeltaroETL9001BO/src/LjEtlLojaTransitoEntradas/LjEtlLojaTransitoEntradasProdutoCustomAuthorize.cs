/*
 * Four authorization attributes check update, insert, delete and query rights. Each passes its
 * AuthorizationType, the name "Beltaro.ETL9001.BO" and a set of headers to
 * BeltaroAutorization.ValidateAuthorization, and returns that result unchanged. The framework can
 * call IsAuthorized with a context, or code can call Authorize, which stores a domain service in a
 * field and then calls IsAuthorized with nulls. Headers come from the stored domain service first,
 * then from a service resolved out of the context, and otherwise from
 * ServiceHelper.GetHttpHeaders.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	#region LjEtlLojaTransitoEntradasProdutoUpdateCustomAuthorizationAuto
	public class LojaTransitoEntradasProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and never cleared in between, so later framework calls to
		/// IsAuthorized on this same instance use it instead of the context; calling Authorize()
		/// with no argument resets it to null.
		/// </summary>
		private LjEtlLojaTransitoEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			// Falls back to the context only when no service was stored; a null context (the
			// Authorize path) gives null, and the as-cast also gives null when GetService returns
			// nothing or a different type.
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoEntradasDomainService)) as LjEtlLojaTransitoEntradasDomainService;
			}

			// Example: Authorize(svc) validates svc.Headers, while Authorize() finds no service on
			// either path and so sends the headers from ServiceHelper.GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets code check update rights outside the framework pipeline; because the principal and
		/// context passed on are null, only the stored service or ServiceHelper headers can feed
		/// the check.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaTransitoEntradasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	#endregion

	#region LjEtlLojaTransitoEntradasProdutoInsertCustomAuthorizationAuto
	/// <summary>
	/// Same lookup as the update attribute above; only AuthorizationType.Insert differs.
	/// </summary>
	public class LojaTransitoEntradasProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

	#region LjEtlLojaTransitoEntradasProdutoDeleteCustomAuthorizationAuto
	/// <summary>
	/// Same lookup as the update attribute; only AuthorizationType.Delete differs.
	/// </summary>
	public class LojaTransitoEntradasProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

	#region LjEtlLojaTransitoEntradasProdutoQueryCustomAuthorizationAuto
	/// <summary>
	/// Same lookup as the update attribute; only AuthorizationType.Query differs.
	/// </summary>
	public class LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
