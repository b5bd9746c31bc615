using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
	/// <summary>
	/// Checks whether the caller may update TcsUsuario records, through the shared permission
	/// check.
	/// </summary>
	public class TcsUsuarioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
				// GetService with an "as" cast yields null when the context is missing or holds no
				// TcsUsuarioDomainService.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// With no service, the headers are read from the live HTTP request, so a call made
			// outside a request relies on ServiceHelper alone.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Direct entry point. The given service replaces any stored one, and null clears it.
		/// </summary>
		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for TcsUsuario. The service given to Authorize is used when there is
	/// one; otherwise it is looked up from each call's context and not kept on the attribute
	/// instance.
	/// </summary>
	public class TcsUsuarioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// The operation type and the record name together select the permission being
			// validated.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for TcsUsuario, working the same way as the other Auto attributes.
	/// </summary>
	public class TcsUsuarioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for TcsUsuario. The service given to Authorize is used when there is one;
	/// otherwise it is looked up from each call's context and not kept on the attribute
	/// instance.
	/// </summary>
	public class TcsUsuarioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
