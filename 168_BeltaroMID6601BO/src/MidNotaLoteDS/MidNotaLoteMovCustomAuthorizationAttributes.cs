/*
 * Provides authorization checks for MidNotaLoteMov operations. A query attribute allows every
 * request, and auto attributes for update, insert, delete and query delegate to
 * BeltaroAutorization.ValidateAuthorization. Each auto attribute takes headers first from a
 * service stored by Authorize, then from a MidNotaLoteDSDomainService resolved from the
 * authorization context, then from ServiceHelper.GetHttpHeaders, and returns the validator's
 * result as it is. All four auto attributes send the same entity name string, and only the
 * AuthorizationType differs between them.
 */
namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Objects.DataClasses;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;

	#region CustomAuthorization MethodClasses

	/// <summary>
	/// Returns Allowed for every query without reading the principal or the context. This region
	/// has no update, insert or delete counterpart.
	/// </summary>
	public class MidNotaLoteMovQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

	#region AutoProcessAuthorization MethodClasses

	#region Update

	/// <summary>
	/// Update check that runs either as a framework attribute or through Authorize.
	/// </summary>
	public class MidNotaLoteMovUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the last service given to Authorize and keeps it after that call, so later
		/// evaluations of this instance read its headers first.
		/// </summary>
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			// This lookup runs when Authorize was not used or was given null. A context without
			// the service yields null through the as cast, which leads to the header fallback.
			if (domainService == null)
			    domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService : null;

			// The chosen service's headers take precedence; when there is no service, the headers
			// come from ServiceHelper.GetHttpHeaders.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// Both arguments are null, so the context lookup is skipped and Authorize(null) always
			// validates the headers from ServiceHelper.
			return IsAuthorized(null, null);
		}
	}

	#endregion Update

	#region Insert

	/// <summary>
	/// Insert check that uses the same service and header order as the update check.
	/// </summary>
	public class MidNotaLoteMovInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof (MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService : null;

			return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());		
		}

		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			// Replaces any earlier service, so a null argument undoes a previous Authorize(svc).
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion Insert

	#region Delete

	/// <summary>
	/// Delete check that follows the same flow.
	/// </summary>
	public class MidNotaLoteMovDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof (MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService : null;

			return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion Delete

	#region Query

	/// <summary>
	/// Query check that follows the same flow. It is separate from the always-allowed query
	/// attribute above.
	/// </summary>
	public class MidNotaLoteMovQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof (MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService : null;

			return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion Query

	#endregion AutoProcessAuthorization MethodClasses
}
