/*
 * Authorization attributes for LjEcfAc1704E14 covering update, insert, delete and query, each a
 * copy of the same logic with its own AuthorizationType. The framework runs a check through
 * IsAuthorized, while Authorize lets code run one and optionally supply a domain service, which is
 * stored on the instance. The service used is the stored one, else one from the context, else
 * none. BeltaroAutorization.ValidateAuthorization then receives the operation type, the E14 group
 * name and either that service's headers or the result of GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using Beltaro.ETL9004.BO.LjEtlLjEcfAC;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Update check for LjEcfAc1704E14. The answer is whatever BeltaroAutorization returns for the
	/// operation, this group name and the request headers.
	/// </summary>
	public class LjEcfAc1704E14UpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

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
			// Only a null stored service leads to the context lookup; otherwise the context is
			// ignored even if it holds a service.
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			// The principal argument plays no part. Example: Authorize() with no argument stores
			// null, so this becomes ValidateAuthorization(Update, the E14 group name,
			// GetHttpHeaders()).
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Update,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E14",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		/// <summary>
		/// Runs the update check from code, returning IsAuthorized's result for a null principal
		/// and context.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			// The passed service overwrites any earlier one and stays stored after the call;
			// omitting it stores null.
			this._domainService = domainService;
			// A null context rules out the lookup, so the headers depend only on the field just
			// set.
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	/// <summary>
	/// Insert version of the E14 check, with the field and lookup order of the update class.
	/// </summary>
	public class LjEcfAc1704E14InsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

		#region Properties

		/// <summary>
		/// Service passed to the last Authorize call, or null.
		/// </summary>
		private LjEtlLjEcfACDomainService _domainService;

		#endregion

		#region Public Members

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService ==  null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;
			// Same group name as the other E14 classes; the Insert type alone distinguishes this
			// check.
			return BeltaroAutorization.ValidateAuthorization(
				Beltaro.Tools.AuthorizationType.Insert,
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E14",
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
	/// Delete version of the E14 check, passing AuthorizationType.Delete and otherwise identical.
	/// </summary>
	public class LjEcfAc1704E14DeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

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
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E14",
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
	/// Query version of the E14 check, passing AuthorizationType.Query and otherwise identical.
	/// </summary>
	public class LjEcfAc1704E14QueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {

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
				"Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E14",
				domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
			);
		}

		/// <summary>
		/// When called with no service, the query check uses the headers from GetHttpHeaders.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		#endregion

	}
}
