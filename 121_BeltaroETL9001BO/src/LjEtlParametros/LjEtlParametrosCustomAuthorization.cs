/*
 * Four authorization attributes gate update, insert, delete and query operations on
 * LjEtlParametros, and differ only in the AuthorizationType they pass. Each finds a domain
 * service, preferring one handed to Authorize and otherwise asking the authorization context. It
 * then sends that service's Headers, or the current HTTP headers when no service is found, to
 * BeltaroAutorization.ValidateAuthorization with the operation type and the "Beltaro.ETL9001.BO"
 * module name. Authorize lets code run the same check directly, outside the attribute pipeline.
 */
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlParametros {
	public class ParametrosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		/// <summary>
		/// Set only by Authorize and kept on this instance until the next Authorize call, so it
		/// also wins over the context's service in later framework calls.
		/// </summary>
		private LjEtlParametrosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(LjEtlParametrosDomainService)) as LjEtlParametrosDomainService;
			// The principal is never read; authorization rests entirely on the headers chosen
			// here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Calling Authorize() with no argument stores null, so the context is null too and the
		/// headers come from ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(LjEtlParametrosDomainService domainService = null) {
			_domainService = domainService;
			// Nulls suffice here because the principal is unused and the context is consulted only
			// when the stored service is null.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same resolution as the update attribute, checked as AuthorizationType.Insert.
	/// </summary>
	public class ParametrosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private LjEtlParametrosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(LjEtlParametrosDomainService)) as LjEtlParametrosDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LjEtlParametrosDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same resolution as the update attribute, checked as AuthorizationType.Delete.
	/// </summary>
	public class ParametrosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private LjEtlParametrosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(LjEtlParametrosDomainService)) as LjEtlParametrosDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LjEtlParametrosDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same resolution as the update attribute, checked as AuthorizationType.Query.
	/// </summary>
	public class ParametrosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private LjEtlParametrosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(LjEtlParametrosDomainService)) as LjEtlParametrosDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LjEtlParametrosDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
