/*
 * Four attributes run the permission check for TcsUsuarioGpecon, one each for Update, Insert,
 * Delete and Query. Each resolves a TcsUsuarioDomainService, takes the request headers from it, or
 * from ServiceHelper.GetHttpHeaders() when none is found, and hands them with its action type and
 * a fixed entity name to BeltaroAutorization.ValidateAuthorization, returning that result
 * unchanged. Only the action type differs between the four classes.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
	public class TcsUsuarioGpeconUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and kept after the call, so a later framework evaluation of the
		/// same instance uses this service rather than looking one up from its context.
		/// </summary>
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
			{
				// The as cast gives null when the context holds no service of this type, which
				// sends the check to the header fallback below.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// Example: Authorize() with no argument clears the field, the null context skips the
			// lookup, and the headers come from ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Runs the check in code. The argument overwrites the stored service, including with null.
		/// </summary>
		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			// Principal and context are passed as null, so only the stored service or the header
			// fallback can supply headers.
			return IsAuthorized(null, null);
		}
	}

	public class TcsUsuarioGpeconInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// Same resolution as the Update check; only the action type changes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	public class TcsUsuarioGpeconDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	public class TcsUsuarioGpeconQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TcsUsuarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
			}

			// Query passes the same entity name and trailing false as the other three checks, so
			// they read the same headers for a given call.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioGpecon", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
