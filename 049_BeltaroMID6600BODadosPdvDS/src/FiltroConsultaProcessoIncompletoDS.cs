/*
 * Authorization attributes for the FiltroConsultaProcessoIncompleto entity, with a plain and an
 * Auto attribute for each of update, insert, delete and query. The plain ones return Allowed
 * regardless of input. The Auto ones pass the operation kind, the entity's namespace-qualified
 * name and a set of headers to BeltaroAutorization.ValidateAuthorization and return its result.
 * Headers are drawn from a DadosPdvDSDomainService supplied to Authorize or found via the
 * authorization context, falling back to ServiceHelper.GetHttpHeaders. Authorize exposes the same
 * check to direct callers.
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
	/// Allows updates for any principal and context, with no header or BeltaroAutorization check.
	/// </summary>
	public class FiltroConsultaProcessoIncompletoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert variant, also allowing every request.
	/// </summary>
	public class FiltroConsultaProcessoIncompletoInsertCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete variant, also allowing every request.
	/// </summary>
	public class FiltroConsultaProcessoIncompletoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query variant, also allowing every request.
	/// </summary>
	public class FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks update rights for FiltroConsultaProcessoIncompleto through BeltaroAutorization. The
	/// insert, delete and query Auto classes below differ only in the AuthorizationType they pass.
	/// </summary>
	public class FiltroConsultaProcessoIncompletoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		/// <summary>
		/// Written by Authorize; null means the context lookup below decides which service, if any,
		/// is used.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// Skipped when the context is null, which is always the case through Authorize; if the
			// context holds no DadosPdvDSDomainService, the as cast leaves domainService null.
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			// A found service contributes its Headers; otherwise ServiceHelper.GetHttpHeaders
			// supplies them. For example, Authorize(svc) validates with svc.Headers and
			// Authorize() validates with GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.FiltroConsultaProcessoIncompleto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Puts the argument on the field and then invokes IsAuthorized with null principal and
		/// context, making the argument the sole source of a domain service on this path. The field
		/// is not cleared afterwards, so later IsAuthorized calls on this instance see the same
		/// value.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class FiltroConsultaProcessoIncompletoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.FiltroConsultaProcessoIncompleto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class FiltroConsultaProcessoIncompletoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.FiltroConsultaProcessoIncompleto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class FiltroConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.FiltroConsultaProcessoIncompleto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
