/*
 * Four authorization attributes for the LjEcfAc1704E01 group, one each for update, insert, delete
 * and query. The four classes run the same steps and differ only in the AuthorizationType they
 * pass. A check runs either through IsAuthorized, called by the framework with a context, or
 * through Authorize, which may be given a domain service. Both paths end in
 * BeltaroAutorization.ValidateAuthorization, which receives the operation type, the group's fully
 * qualified name and a set of headers. The headers come from the domain service when one is found,
 * and from ServiceHelper.GetHttpHeaders when none is.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.ETL9004.BO.LjEtlLjEcfAC;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Update check for the LjEcfAc1704E01 group. The decision comes from BeltaroAutorization,
	/// which receives the operation, the group name and the request headers.
	/// </summary>
	public class LjEcfAc1704E01UpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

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
			// The context is searched only when no service is stored; a stored service is used
			// even if the framework passes a context that holds a different one.
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			// The principal parameter is not read, so the result depends only on the operation
			// type, the group name and the headers. Example: with no stored service and a context
			// lacking one, this becomes ValidateAuthorization(Update, the E01 group name,
			// GetHttpHeaders()).
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Update,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E01",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		/// <summary>
		/// Runs the update check directly, outside the framework's pipeline, and returns whatever
		/// IsAuthorized returns for a null principal and context.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			// The argument replaces any service stored by an earlier call and stays on the
			// instance after this call returns; the default null clears it, which sends the check
			// to GetHttpHeaders.
			this._domainService = domainService;
			// Both arguments are null, so the context lookup is skipped and the service can only
			// come from the field just set.
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Insert counterpart of the update class above, with the same field, lookup and header
	/// fallback.
	/// </summary>
	public class LjEcfAc1704E01InsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

		#region Properties

		/// <summary>
		/// Holds the service from the last Authorize call, or null when none was given.
		/// </summary>
		private LjEtlLjEcfACDomainService _domainService;

		#endregion

		#region Public Members

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			// The group name matches the update class, so insert and update checks for E01 differ
			// only in this operation type.
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Insert,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E01",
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
	/// Delete counterpart, identical apart from asking about AuthorizationType.Delete.
	/// </summary>
	public class LjEcfAc1704E01DeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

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
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E01",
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
	/// Query counterpart, identical apart from asking about AuthorizationType.Query.
	/// </summary>
	public class LjEcfAc1704E01QueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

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
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E01",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		/// <summary>
		/// A direct call with no service checks query rights against the current request's headers,
		/// as the other three classes do.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
