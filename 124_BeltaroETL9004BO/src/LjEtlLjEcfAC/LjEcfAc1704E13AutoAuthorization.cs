/*
 * Authorization attributes for the LjEcfAc1704E13 group, one for each of update, insert, delete
 * and query, sharing one structure and differing only in the AuthorizationType passed on. A check
 * enters through IsAuthorized from the framework or through Authorize from code. Authorize may
 * store a domain service on the instance. IsAuthorized picks the stored service, then one from the
 * context, then none, and hands BeltaroAutorization.ValidateAuthorization the operation type, the
 * E13 group name and the service's headers or GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.ETL9004.BO.LjEtlLjEcfAC;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Update check for LjEcfAc1704E13, delegated to BeltaroAutorization with the operation type,
	/// this group's name and the current request's headers.
	/// </summary>
	public class LjEcfAc1704E13UpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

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
			// Looking in the context happens only when no service is stored; a stored service is
			// kept even when a context offers another.
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			// Nothing here reads the principal. Example: a framework call whose context has no
			// service and with no stored service gives ValidateAuthorization(Update, the E13 group
			// name, GetHttpHeaders()).
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Update,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E13",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		/// <summary>
		/// Checks update rights on demand and returns what IsAuthorized gives for a null principal
		/// and a null context.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			// Replaces any earlier stored service and keeps this one on the instance afterwards;
			// the default null clears the field.
			this._domainService = domainService;
			// Passing nulls skips the context branch, so only the service stored on the line above
			// can supply headers.
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Insert form of the E13 check, with the same field and lookup order as the update class.
	/// </summary>
	public class LjEcfAc1704E13InsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

		#region Properties

		/// <summary>
		/// Set only by Authorize; null when the last call gave no service.
		/// </summary>
		private LjEtlLjEcfACDomainService _domainService;

		#endregion

		#region Public Members

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			// Insert is the only difference from the update class; the group name and header
			// choice are the same.
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Insert,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E13",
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
	/// Delete form of the E13 check; only AuthorizationType.Delete differs.
	/// </summary>
	public class LjEcfAc1704E13DeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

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
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E13",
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
	/// Query form of the E13 check; only AuthorizationType.Query differs.
	/// </summary>
	public class LjEcfAc1704E13QueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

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
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E13",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		/// <summary>
		/// With no service, the query check falls back to the current request's headers from
		/// GetHttpHeaders.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
