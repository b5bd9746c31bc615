using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
	/// <summary>
	/// Checks whether the caller may update TcsUsuarioGpecon records, using the request headers.
	/// </summary>
	public class TcsUsuarioGpeconUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service is resolved once per attribute instance and reused on every later call.
			if (_domainService == null)
			{
				// The lookup yields null when the context is null or does not supply the service.
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// The record name must equal the name registered with the permission check. Headers
			// fall back to the HTTP request when no service is present.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		/// <summary>
		/// Runs the check in code. The argument overwrites the cached service, including with null.
		/// </summary>
		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for TcsUsuarioGpecon.
	/// </summary>
	public class TcsUsuarioGpeconInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// Only the operation type differs from the update check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for TcsUsuarioGpecon, with the same header selection.
	/// </summary>
	public class TcsUsuarioGpeconDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for TcsUsuarioGpecon.
	/// </summary>
	public class TcsUsuarioGpeconQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		/// <summary>
		/// Without an argument, the headers come from the current HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
