using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
	/// <summary>
	/// Checks whether the caller may update TcsUsuarioPerfil records through the permission check.
	/// </summary>
	public class TcsUsuarioPerfilUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The first service found is stored and reused. A context passed on a later call is
			// ignored.
			if (_domainService == null)
			{
				// Null when there is no context or it lacks the service, which makes the check
				// read the HTTP headers.
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// The record name selects the permission. The headers come from the service if one is
			// known, otherwise from the request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		/// <summary>
		/// Direct call path. It replaces the cached service with the argument, even when that
		/// argument is null.
		/// </summary>
		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for TcsUsuarioPerfil.
	/// </summary>
	public class TcsUsuarioPerfilInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// Only the operation type changes from the update check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for TcsUsuarioPerfil.
	/// </summary>
	public class TcsUsuarioPerfilDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for TcsUsuarioPerfil, using the same caching and header fallback.
	/// </summary>
	public class TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
			{
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
		}

		/// <summary>
		/// Authorize passes null for the principal and the context, so only the service or the HTTP
		/// headers decide the result.
		/// </summary>
		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
