/*
 * Authorization attributes for the Fabricantes_Autorizados entity, one pair for each of update,
 * insert, delete and query. Each plain attribute allows access outright. Each Auto attribute asks
 * BeltaroAutorization.ValidateAuthorization, giving the operation kind, the entity's
 * namespace-qualified name and a header set. That header set is read from a
 * DadosPdvDSDomainService obtained from Authorize or from the authorization context, with
 * ServiceHelper.GetHttpHeaders as the fallback. Authorize provides a direct entry point to the
 * same check.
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
	/// Allows updates unconditionally; neither the principal nor the context is read.
	/// </summary>
	public class Fabricantes_AutorizadosUpdateCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert version, likewise returning Allowed for any input.
	/// </summary>
	public class Fabricantes_AutorizadosInsertCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete version, likewise returning Allowed for any input.
	/// </summary>
	public class Fabricantes_AutorizadosDeleteCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query version, likewise returning Allowed for any input.
	/// </summary>
	public class Fabricantes_AutorizadosQueryCustomAuthorizationAttribute : AuthorizationAttribute {

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks update rights for Fabricantes_Autorizados through BeltaroAutorization. The other Auto
	/// classes in this file differ only in the AuthorizationType they pass.
	/// </summary>
	public class Fabricantes_AutorizadosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		/// <summary>
		/// Filled by Authorize; while it is null, the service is sought in the authorization
		/// context instead.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// The lookup needs a non-null context, which the Authorize path never supplies; a
			// missing or differently typed service yields null through the as cast.
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			// Uses the domain service's Headers when a service was found and
			// ServiceHelper.GetHttpHeaders otherwise. For example, Authorize(null) reaches this
			// line with no service and so uses GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Fabricantes_Autorizados", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Assigns the argument to the field first and then calls IsAuthorized(null, null), so only
		/// the argument can supply a domain service here. Whatever it assigns stays on the instance
		/// and is used by subsequent IsAuthorized calls until Authorize runs again.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class Fabricantes_AutorizadosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Fabricantes_Autorizados", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class Fabricantes_AutorizadosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Fabricantes_Autorizados", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class Fabricantes_AutorizadosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

			var domainService = _domainService;
			if (domainService == null) { domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService); }
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Fabricantes_Autorizados", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
