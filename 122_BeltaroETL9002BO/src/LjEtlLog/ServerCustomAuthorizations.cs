/*
 * Declares authorization attributes for the LjEtlLog and LjEtlLogStatus entities, one per
 * operation (update, insert, delete, query), plus one for the LjEtlLogOmsHistoricoConsulta domain
 * service. The plain variants return Allowed without examining their arguments. Each Auto variant
 * passes its operation type and a fixed entity name to BeltaroAutorization.ValidateAuthorization,
 * along with headers taken from an LjEtlLogDomainService or, when none is available, from the
 * current HTTP request. Auto variants can also be called directly through Authorize, which stores
 * a service in an instance field and then calls IsAuthorized with a null context so that stored
 * service is used.
 */
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.ETL9002.BO.LjEtlLog;
using Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta;

namespace Beltaro.ETL9002.BO.LjEtlLog
{
	/// <summary>
	/// Update check for LjEtlLog that returns Allowed whatever the principal or context.
	/// </summary>
	public class LjEtlLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Neither argument is read, so a null principal or context gives the same Allowed result.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert check for LjEtlLog that returns Allowed without inspecting its arguments.
	/// </summary>
	public class LjEtlLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete check for LjEtlLog that returns Allowed without inspecting its arguments.
	/// </summary>
	public class LjEtlLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query check for LjEtlLog that returns Allowed without inspecting its arguments.
	/// </summary>
	public class LjEtlLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Automatic rule: asks BeltaroAutorization whether the caller may update entities named
	/// "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLog", using the request headers as the caller's identity.
	/// </summary>
	public class LjEtlLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Only read when IsAuthorized receives a null context, and it keeps its value after
		/// Authorize returns, so a later null-context call reuses the service passed most recently.
		/// </summary>
		LjEtlLogDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The domain service is resolved from the current context on every call; without a
			// context the one set by Authorize is used; if none is found the current HTTP request
			// headers are used instead.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLogDomainService)) as LjEtlLogDomainService;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLog", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLogDomainService domainService = null)
		{
			// Stores the service for the IsAuthorized call below, so passing null here forces the
			// HTTP header fallback.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same resolution as the Update Auto variant, but it asks ValidateAuthorization about Insert
	/// on the LjEtlLog entity name.
	/// </summary>
	public class LjEtlLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and read only when the authorization context is null.
		/// </summary>
		LjEtlLogDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A context that yields no LjEtlLogDomainService makes the as-cast return null, which
			// leads to the HTTP header fallback on the next line.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLogDomainService)) as LjEtlLogDomainService;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLog", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Calling Authorize() with no argument clears any previously stored service, so the check
		/// then uses the current request's HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLogDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete variant for LjEtlLog; it differs from the other LjEtlLog Auto attributes only in the
	/// AuthorizationType value it sends.
	/// </summary>
	public class LjEtlLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLogDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLogDomainService)) as LjEtlLogDomainService;
			// The entity name must match the string ValidateAuthorization expects for LjEtlLog, or
			// the check is made against another entity.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLog", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLogDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query variant for LjEtlLog, using the same service-or-headers resolution as the other Auto
	/// attributes.
	/// </summary>
	public class LjEtlLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLogDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLogDomainService)) as LjEtlLogDomainService;
			// For example, Authorize(null) called outside any request context ends up here with
			// domainService null, so GetHttpHeaders supplies the identity.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLog", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Returns whatever ValidateAuthorization decides; this method adds no decision of its own.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLogDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update check for LjEtlLogStatus that returns Allowed without inspecting its arguments.
	/// </summary>
	public class LjEtlLogStatusUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert check for LjEtlLogStatus that returns Allowed without inspecting its arguments.
	/// </summary>
	public class LjEtlLogStatusInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete check for LjEtlLogStatus that returns Allowed without inspecting its arguments.
	/// </summary>
	public class LjEtlLogStatusDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query check for LjEtlLogStatus that returns Allowed without inspecting its arguments.
	/// </summary>
	public class LjEtlLogStatusQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Asks ValidateAuthorization whether the caller may update the LjEtlLogStatus entity; the
	/// headers still come from an LjEtlLogDomainService.
	/// </summary>
	public class LjEtlLogStatusUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service passed to Authorize, used in place of a missing authorization context.
		/// </summary>
		LjEtlLogDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service type looked up here is LjEtlLogDomainService, not a status-specific
			// type, so status checks use the same headers as log checks.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLogDomainService)) as LjEtlLogDomainService;
			// Only the entity name (LjEtlLogStatus instead of LjEtlLog) separates this call from
			// the LjEtlLog Update Auto check.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLogStatus", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the given service and then runs the check with a null principal and context, so
		/// the stored service or the HTTP headers decide.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLogDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert variant for LjEtlLogStatus, resolved the same way as the other Auto attributes.
	/// </summary>
	public class LjEtlLogStatusInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLogDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A non-null context takes precedence, and the stored _domainService is ignored even
			// if Authorize set it earlier.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLogDomainService)) as LjEtlLogDomainService;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLogStatus", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLogDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete variant for LjEtlLogStatus, resolved the same way as the other Auto attributes.
	/// </summary>
	public class LjEtlLogStatusDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLogDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLogDomainService)) as LjEtlLogDomainService;
			// Sends AuthorizationType.Delete together with the LjEtlLogStatus entity name.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLogStatus", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLogDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query variant for LjEtlLogStatus, resolved the same way as the other Auto attributes.
	/// </summary>
	public class LjEtlLogStatusQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLogDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Chooses the stored service only when no authorization context is supplied, which is
			// the case on every call coming through Authorize.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLogDomainService)) as LjEtlLogDomainService;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLogStatus", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// The result depends on the headers seen at call time, so two calls with the same stored
		/// service can differ if the service's headers change.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLogDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}

namespace Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta
{
	/// <summary>
	/// Check for the LjEtlLogOmsHistoricoConsulta domain service that returns Allowed; no Auto
	/// variant is declared for it.
	/// </summary>
	public class LjEtlLogOmsHistoricoConsultaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Ignores the principal and the context, so every call receives Allowed.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
