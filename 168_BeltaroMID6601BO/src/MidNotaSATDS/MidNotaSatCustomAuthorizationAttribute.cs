/*
 * Two sets of authorization attributes guard the update, insert, delete and query operations on
 * MidNotaSat. The plain Custom attributes allow every request without looking at the principal or
 * the context. Each Auto attribute passes its operation type, a fixed name string and a set of
 * headers to BeltaroAutorization.ValidateAuthorization and returns that result. The headers come
 * from a domain service when one is found, either stored by an earlier Authorize call or taken
 * from the authorization context. Otherwise they come from ServiceHelper.GetHttpHeaders. A service
 * stored by Authorize stays on the instance and is used by later checks on it.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

using Beltaro.Business.Tools;



namespace Beltaro.MID6601.BO.MidNotaSATDS
{
	/// <summary>
	/// Returns Allowed for any principal and context, so putting this attribute on an update adds
	/// no restriction.
	/// </summary>
	public class MidNotaSatUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MidNotaSatUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Only Authorize sets this field. Once a service is stored, every later IsAuthorized call
		/// on this instance uses it instead of asking the context, until another Authorize call
		/// replaces or clears it.
		/// </summary>
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			// The context is asked only when no service is stored. The null-conditional call and
			// the as cast both give null instead of throwing when the context is missing or
			// returns some other type.
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// Example: Authorize() with no argument leaves the field null and the context is null,
			// so the headers come from ServiceHelper.GetHttpHeaders(). Authorize(svc) sends
			// svc.Headers instead.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSat", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			///[Fim ValidacaoAutomatica - Antigo]
		}

		/// <summary>
		/// Passing null, which is the default, clears any service stored by an earlier call before
		/// the check runs.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaSATDSDomainService domainService = null)
		{
			///[ValidacaoAutomatica - Novo]
			this._domainService = domainService;

			// Both arguments are null, so the headers can only come from the stored service or
			// from the HTTP headers.
			return this.IsAuthorized(null, null);
			///[Fim ValidacaoAutomatica - Novo]
		}
	}
	public class MidNotaSatInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSat", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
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
	public class MidNotaSatDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSat", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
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
	public class MidNotaSatQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaSATDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			///[ValidacaoAutomatica - Antigo]
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(MidNotaSATDSDomainService)) as MidNotaSATDSDomainService;

			// Same flow as the update check, but the first argument is AuthorizationType.Query.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaSATDS.MidNotaSat", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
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
