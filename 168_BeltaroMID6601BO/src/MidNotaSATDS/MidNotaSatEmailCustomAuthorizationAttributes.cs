/*
 * Authorization attributes for the four operations on MidNotaSatEmail come in two sets. The Custom
 * attributes allow every request outright. The Auto attributes call
 * BeltaroAutorization.ValidateAuthorization with their operation type, a fixed name string ending
 * in MidNotaSatEmail, and a set of headers. The headers come from a domain service when one is
 * available, or from ServiceHelper.GetHttpHeaders otherwise. A service handed to Authorize is kept
 * in the instance field. Every later check on that instance uses it until another Authorize call
 * replaces or clears it.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

using Beltaro.Business.Tools;



namespace Beltaro.MID6601.BO.MidNotaSATDS
{
	/// <summary>
	/// Ignores both arguments and returns Allowed, as do the insert, delete and query attributes
	/// below it.
	/// </summary>
	public class MidNotaSatEmailUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatEmailInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatEmailDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatEmailQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatEmailUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the last Authorize call. It is null until that first call and is
		/// reset to null by Authorize().
		/// </summary>
		private MidNotaSATDSDomainService _domainService;

		/// <summary>
		/// The service given to Authorize is used when there is one; otherwise it is looked up from
		/// each call's context and not kept on the attribute instance. the context is only asked
		/// when none is stored. A null context leaves the field null, and the request headers are
		/// used.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			// The as cast turns a context service of any other type into null, which sends the
			// check down the HTTP headers path.
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// Every check here passes false as the last argument. The name string differs from the
			// other files only in its final segment. Among the four Auto attributes in this file,
			// the operation type is the only difference.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSatEmail", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			///[Fim ValidacaoAutomatica - Antigo]
		}

		/// <summary>
		/// Runs the same check without an authorization context. The service passed here is written
		/// to the field before the check, so it also changes the outcome of later IsAuthorized
		/// calls on this instance.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaSATDSDomainService domainService = null)
		{
			///[ValidacaoAutomatica - Novo]
			this._domainService = domainService;

			// With a null principal and a null context, a missing service can only fall back to
			// ServiceHelper.GetHttpHeaders.
			return this.IsAuthorized(null, null);
			///[Fim ValidacaoAutomatica - Novo]
		}
	}
	public class MidNotaSatEmailInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// Insert variant: same service lookup and header choice, with
			// AuthorizationType.Insert.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSatEmail", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			///[Fim ValidacaoAutomatica - Antigo]
		}

		public AuthorizationResult Authorize(MidNotaSATDSDomainService domainService = null)
		{
			///[ValidacaoAutomatica - Novo]
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
			///[Fim ValidacaoAutomatica - Novo]
		}
	}
	public class MidNotaSatEmailDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// Delete variant: same service lookup and header choice, with
			// AuthorizationType.Delete.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSatEmail", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			///[Fim ValidacaoAutomatica - Antigo]
		}

		public AuthorizationResult Authorize(MidNotaSATDSDomainService domainService = null)
		{
			///[ValidacaoAutomatica - Novo]
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
			///[Fim ValidacaoAutomatica - Novo]
		}
	}
	public class MidNotaSatEmailQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// Query variant. Like the others, it returns whatever ValidateAuthorization returns
			// and does not change it.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSatEmail", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			///[Fim ValidacaoAutomatica - Antigo]
		}

		public AuthorizationResult Authorize(MidNotaSATDSDomainService domainService = null)
		{
			///[ValidacaoAutomatica - Novo]
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
			///[Fim ValidacaoAutomatica - Novo]
		}
	}
}
