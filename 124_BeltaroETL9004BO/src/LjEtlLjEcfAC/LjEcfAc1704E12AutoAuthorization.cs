/*
 * Update, insert, delete and query authorization attributes for the LjEcfAc1704E12 group, each
 * built the same way and differing only in the operation type it reports. The framework calls
 * IsAuthorized with a context, while code can call Authorize, optionally passing a domain service.
 * The service is chosen first and the headers second: a service stored by Authorize, otherwise one
 * found in the context, otherwise none. BeltaroAutorization.ValidateAuthorization then decides,
 * using the service's headers or, with no service, those from ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.ETL9004.BO.LjEtlLjEcfAC;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Update check for LjEcfAc1704E12. BeltaroAutorization decides, given the operation, this
	/// group's name and the headers of the current request.
	/// </summary>
	public class LjEcfAc1704E12UpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

		#region Properties

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlLjEcfACDomainService _domainService;

		#endregion

		#region Public Members

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			// A null context, or one without this service, leaves it null.
			var domainService = _domainService;
			// A stored service takes priority, so a context passed by the framework is consulted
			// only while the field is null.
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			// The principal is ignored; only the operation type, the E12 group name and the chosen
			// headers reach the decision. Example: Authorize(svc) produces
			// ValidateAuthorization(Update, the E12 group name, svc.Headers).
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Update,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		/// <summary>
		/// Direct entry point for the update check, returning the result of IsAuthorized called
		/// with null principal and context.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			// Overwrites whatever an earlier call stored, and the value remains after the call
			// returns; calling with no argument resets it to null.
			this._domainService = domainService;
			// With a null context the lookup branch yields null, so the headers come from the
			// service just stored or from GetHttpHeaders.
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Insert variant of the E12 check; its field and lookup behave exactly as in the update class.
	/// </summary>
	public class LjEcfAc1704E12InsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

		#region Properties

		/// <summary>
		/// Service from the most recent Authorize call; null until one is passed.
		/// </summary>
		private LjEtlLjEcfACDomainService _domainService;

		#endregion

		#region Public Members

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			// Same group name as the other E12 classes, so only Insert sets this check apart from
			// update, delete and query.
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Insert,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Delete variant of the E12 check, differing only in passing AuthorizationType.Delete.
	/// </summary>
	public class LjEcfAc1704E12DeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

		#region Properties

		private LjEtlLjEcfACDomainService _domainService;

		#endregion

		#region Public Members

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Delete,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Query variant of the E12 check, differing only in passing AuthorizationType.Query.
	/// </summary>
	public class LjEcfAc1704E12QueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

		#region Properties

		private LjEtlLjEcfACDomainService _domainService;

		#endregion

		#region Public Members

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Query,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E12",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		/// <summary>
		/// Called without a service, this checks query rights against GetHttpHeaders, like the
		/// other three E12 classes.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
