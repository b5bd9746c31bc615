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
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
			{
				// Null when there is no context or it lacks the service, which makes the check
				// read the HTTP headers.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// The record name selects the permission. The headers come from the service if one is
			// known, otherwise from the request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Direct call path. It replaces the stored service with the argument, even when that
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
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// Only the operation type changes from the update check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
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
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// The service given to Authorize is used when there is one; otherwise it is looked up
	/// from each call's context and not kept on the attribute instance.
	/// </summary>
	public class TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioPerfil", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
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
