/*
 * Provides authorization checks for the MidNotaLoteMovEmail insert, update, delete and query
 * operations in two forms. The custom attributes allow every request without reading the principal
 * or the context. Each auto attribute passes its operation type, a fixed entity name and a set of
 * headers to BeltaroAutorization.ValidateAuthorization and returns that result unchanged. The
 * headers come from a domain service stored on the attribute, else from one resolved from the
 * authorization context, else from ServiceHelper.GetHttpHeaders, so code that calls Authorize
 * directly decides which headers are checked.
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
	/// Returns Allowed for every update request and ignores both arguments, so this attribute never
	/// refuses a call.
	/// </summary>
	public class MidNotaLoteMovEmailUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Like the update variant, this allows every insert request.
	/// </summary>
	public class MidNotaLoteMovEmailInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class MidNotaLoteMovEmailDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class MidNotaLoteMovEmailQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Checks update permission through BeltaroAutorization, either when the framework evaluates
	/// the attribute or when code calls Authorize on an instance.
	/// </summary>
	public class MidNotaLoteMovEmailUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Only Authorize sets this field, and the value stays on the instance after that call, so
		/// later framework evaluations of the same instance read it first until Authorize is called
		/// again.
		/// </summary>
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			// The as cast gives null when the context has no such service, and a null here leads
			// to the header fallback below.
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService : null;

			// Example: Authorize(svc) stores svc and its Headers are validated; Authorize() clears
			// the field, the null context skips the lookup, and GetHttpHeaders supplies the
			// headers. Every class in this file sends this same entity name and differs only in
			// the AuthorizationType.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Direct entry point that sets the service and then runs the check. Passing null replaces
		/// any stored service, so the next check uses the request headers.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// Null is passed for both arguments because the check reads neither of them, so only
			// the stored service or the HTTP headers can be used.
			return IsAuthorized(null, null);
		}
	}

	#endregion Update

	#region Insert

	/// <summary>
	/// Follows the same flow as the update check but validates AuthorizationType.Insert.
	/// </summary>
	public class MidNotaLoteMovEmailInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof (MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService : null;

			return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());		
		}

		/// <summary>
		/// Overwrites the stored service before the insert check runs, and a null argument also
		/// overwrites it.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion Insert

	#region Delete

	/// <summary>
	/// Follows the same flow but validates AuthorizationType.Delete.
	/// </summary>
	public class MidNotaLoteMovEmailDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
	/// Follows the same flow but validates AuthorizationType.Query.
	/// </summary>
	public class MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
