/*
 * Defines per-operation authorization attributes for two entity sets, each in an always-allow form
 * and an enforcing form. The always-allow classes return Allowed without looking at the principal
 * or the context. The enforcing classes look for a LjEtlLcfLxUfDomainService, first in a field set
 * by Authorize and then in the authorization context. They pass its headers, or
 * ServiceHelper.GetHttpHeaders() when no service is found, to
 * BeltaroAutorization.ValidateAuthorization, together with the operation kind and the fixed module
 * name "Beltaro.ETL9001.BO". The Municipio and Uf groups differ only in class names: the operation
 * kinds, module string and lookup order are the same.
 */
#pragma warning disable RCFGEN101
#pragma warning disable RCFGEN999
#pragma warning disable RCFGENDERIVEDMETHOD

namespace Beltaro.ETL9001.BO.LjEtlLcfLxUf
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using SolsaDex.EDM;

    /// <summary>
    /// Grants every update whatever the principal or context, and the Insert, Delete and Query
    /// siblings below do the same, so putting any of them on an operation adds no check.
    /// </summary>
    public class LcfLxMunicipioUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Both parameters are ignored, so the result never depends on the caller's identity.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
				return AuthorizationResult.Allowed;
		}
	}

	public class LcfLxMunicipioInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
				return AuthorizationResult.Allowed;
		}
	}

	public class LcfLxMunicipioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
				return AuthorizationResult.Allowed;
		}
	}

	public class LcfLxMunicipioQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
				return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// Enforcing version for updates, reached either when the framework calls IsAuthorized or when
    /// code calls Authorize directly.
    /// </summary>
    public class LcfLxMunicipioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Only Authorize sets this field and nothing clears it, so once assigned it stays on this
		/// instance and wins over the context lookup on every later IsAuthorized call.
		/// </summary>
		LjEtlLcfLxUfDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// When reached through Authorize both arguments are null, and the null check
				// avoids calling GetService on a missing context; the as cast leaves null if the
				// lookup returns nothing or another type.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLcfLxUfDomainService)) as LjEtlLcfLxUfDomainService;
			}

			// The headers depend on which source succeeded: a service found by either route
			// supplies its own Headers, otherwise the request headers come from
			// ServiceHelper.GetHttpHeaders(); the result of ValidateAuthorization is returned
			// unchanged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Lets callers outside the attribute pipeline run the same check: Authorize(service)
		/// validates service.Headers, while Authorize() with no argument falls back to
		/// ServiceHelper.GetHttpHeaders(), because the null context skips the GetService lookup.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLcfLxUfDomainService domainService = null)
		{
			// The assignment must come before the call, because with a null context IsAuthorized
			// can get a service only from this field; passing null also wipes out any service
			// stored earlier.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same lookup as the update version, but validates with AuthorizationType.Insert.
	/// </summary>
	public class LcfLxMunicipioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLcfLxUfDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLcfLxUfDomainService)) as LjEtlLcfLxUfDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLcfLxUfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same flow, validating with AuthorizationType.Delete.
	/// </summary>
	public class LcfLxMunicipioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLcfLxUfDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLcfLxUfDomainService)) as LjEtlLcfLxUfDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLcfLxUfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same flow, validating with AuthorizationType.Query.
	/// </summary>
	public class LcfLxMunicipioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLcfLxUfDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLcfLxUfDomainService)) as LjEtlLcfLxUfDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLcfLxUfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Always-allow group for the Uf set: these four return Allowed for update, insert, delete and
	/// query alike.
	/// </summary>
	public class LcfLxUfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
				return AuthorizationResult.Allowed;
		}
	}

	public class LcfLxUfInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
				return AuthorizationResult.Allowed;
		}
	}

	public class LcfLxUfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
				return AuthorizationResult.Allowed;
		}
	}

	public class LcfLxUfQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
				return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// The enforcing Uf versions copy the Municipio ones exactly, including the module name passed,
    /// so an Uf check and the matching Municipio check send the same inputs to
    /// ValidateAuthorization.
    /// </summary>
    public class LcfLxUfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLcfLxUfDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLcfLxUfDomainService)) as LjEtlLcfLxUfDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Stores the given service, or null, and then runs the check with no principal or context,
		/// as the Municipio classes do.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLcfLxUfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	public class LcfLxUfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLcfLxUfDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLcfLxUfDomainService)) as LjEtlLcfLxUfDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLcfLxUfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	public class LcfLxUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLcfLxUfDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLcfLxUfDomainService)) as LjEtlLcfLxUfDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLcfLxUfDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	public class LcfLxUfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlLcfLxUfDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLcfLxUfDomainService)) as LjEtlLcfLxUfDomainService;
			}

			// Query check for Uf; when there is neither a stored service nor one from the context,
			// it validates the request headers from ServiceHelper.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLcfLxUfDomainService domainService = null)
		{
			_domainService = domainService;
			// The context is null here, so the stored field is the only way a domain service can
			// reach the check.
			return IsAuthorized(null, null);
		}
	}
}
