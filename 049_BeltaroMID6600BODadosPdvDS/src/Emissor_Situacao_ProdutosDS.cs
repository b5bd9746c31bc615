/*
 * Authorization attributes for the Emissor_Situacao_Produtos entity, one pair per operation kind
 * (update, insert, delete, query). The plain attributes grant access without inspecting anything.
 * The Auto attributes hand the decision to BeltaroAutorization.ValidateAuthorization, passing the
 * operation kind, the entity's namespace-qualified name and a set of headers. Those headers come
 * from a DadosPdvDSDomainService when one is available, either passed to Authorize or found
 * through the authorization context, and otherwise from ServiceHelper.GetHttpHeaders. Authorize
 * runs the same check from code, outside the framework's attribute pipeline.
 */
using System.Web;
using System.Web.Security;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS {
	/// <summary>
	/// Grants update access on every call; unlike the Auto variant below, it reads no headers and
	/// never calls BeltaroAutorization.
	/// </summary>
	public class Emissor_Situacao_ProdutosUpdateCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert counterpart of the attribute above, returning Allowed for any principal and context.
	/// </summary>
	public class Emissor_Situacao_ProdutosInsertCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete counterpart, returning Allowed for any principal and context.
	/// </summary>
	public class Emissor_Situacao_ProdutosDeleteCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query counterpart, returning Allowed for any principal and context.
	/// </summary>
	public class Emissor_Situacao_ProdutosQueryCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks update rights for Emissor_Situacao_Produtos through BeltaroAutorization. The other
	/// Auto classes in this file differ only in the AuthorizationType they pass.
	/// </summary>
	public class Emissor_Situacao_ProdutosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		/// <summary>
		/// Holds the service from the last Authorize call, or null when Authorize has not run or
		/// was called without an argument.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// A null context, as when reached through Authorize, skips the lookup; the as cast
			// yields null if the context returns no service or one of another type.
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			// Headers come from the found domain service, or else from
			// ServiceHelper.GetHttpHeaders. For example, Authorize() with no argument leaves the
			// field and the context both null, so the check falls back to GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Emissor_Situacao_Produtos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Stores the argument on the field before calling IsAuthorized with a null principal and
		/// context, so the argument is the only way a domain service reaches the check on this
		/// path. The field keeps that value for later IsAuthorized calls on this instance until
		/// Authorize is called again.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class Emissor_Situacao_ProdutosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Emissor_Situacao_Produtos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class Emissor_Situacao_ProdutosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Emissor_Situacao_Produtos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class Emissor_Situacao_ProdutosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Emissor_Situacao_Produtos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
