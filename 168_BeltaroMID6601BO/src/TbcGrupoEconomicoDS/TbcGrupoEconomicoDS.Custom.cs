/*
 * Authorization attributes for create, read, update and delete operations on the TbcGrupoEconomico
 * entity. The four plain attributes grant every request outright. The four Auto attributes pass an
 * operation kind and the fully qualified entity name to BeltaroAutorization.ValidateAuthorization,
 * along with request headers and false. The framework can invoke them through IsAuthorized, or
 * code can call Authorize with a domain service. Headers come from that service when one is
 * available, and from ServiceHelper.GetHttpHeaders otherwise.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.TCS0101.BO;
using Newtonsoft.Json;
using BelneVo;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.TbcGrupoEconomicoDS
{
	/// <summary>
	/// Custom Update Authorization attribute
	/// </summary>
	public class TbcGrupoEconomicoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed without reading the principal or the context, so every update passes
		/// this check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Custom Insert Authorization attribute
	/// </summary>
	public class TbcGrupoEconomicoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every insert, ignoring both arguments.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Custom Delete Authorization attribute
	/// </summary>
	public class TbcGrupoEconomicoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every delete, ignoring both arguments.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Custom Query Authorization attribute
	/// </summary>
	public class TbcGrupoEconomicoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every query, ignoring both arguments.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Custom Update Authorization Auto attribute
	/// </summary>
	public class TbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service passed to the most recent Authorize call; null makes IsAuthorized look
		/// the service up from the context instead.
		/// </summary>
		private TbcGrupoEconomicoDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
			{
				// The cast with as yields null if the context holds no
				// TbcGrupoEconomicoDSDomainService, and a null context (as Authorize passes) skips
				// the lookup entirely.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TbcGrupoEconomicoDSDomainService)) as TbcGrupoEconomicoDSDomainService;
			}

			// Header source is chosen here: the service's Headers when a service was found,
			// otherwise ServiceHelper.GetHttpHeaders(); the string identifies the entity whose
			// Update permission is validated.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TbcGrupoEconomicoDS.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Entry point for callers outside the framework pipeline: it stores the given service,
		/// then runs IsAuthorized with null principal and context. Calling it with no argument
		/// overwrites any service left by an earlier call, so the check then reads headers from
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(TbcGrupoEconomicoDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Custom Insert Authorization Auto attribute
	/// </summary>
	public class TbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize and read first by IsAuthorized, as in the update variant.
		/// </summary>
		private TbcGrupoEconomicoDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// Falls back to the context's service only when Authorize supplied none; a null
				// context leaves the service null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TbcGrupoEconomicoDSDomainService)) as TbcGrupoEconomicoDSDomainService;
			}

			// Same header choice as the update variant, validating Insert permission on the same
			// entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.TbcGrupoEconomicoDS.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Stores the service, possibly replacing an earlier one with null, and then runs the
		/// insert check.
		/// </summary>
		public AuthorizationResult Authorize(TbcGrupoEconomicoDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Custom Delete Authorization Auto attribute
	/// </summary>
	public class TbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TbcGrupoEconomicoDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// Context lookup used only when no service was stored; a failed cast gives null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TbcGrupoEconomicoDSDomainService)) as TbcGrupoEconomicoDSDomainService;
			}

			// Validates Delete permission, using service headers when available and HTTP headers
			// otherwise.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TbcGrupoEconomicoDS.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Stores the service and runs the delete check with no principal or context.
		/// </summary>
		public AuthorizationResult Authorize(TbcGrupoEconomicoDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Custom Query Authorization Auto attribute
	/// </summary>
	public class TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TbcGrupoEconomicoDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// Context lookup used only when no service was stored; a failed cast gives null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TbcGrupoEconomicoDSDomainService)) as TbcGrupoEconomicoDSDomainService;
			}

			// Validates Query permission on the entity, with the same header fallback.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TbcGrupoEconomicoDS.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Stores the service and runs the query check with no principal or context.
		/// </summary>
		public AuthorizationResult Authorize(TbcGrupoEconomicoDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

}
