/*
 * Defines per-operation authorization attributes (update, insert, delete, query) for the
 * LojaFormasParcelas and LojaFormasPgto entities, in two kinds. The plain CustomAuthorization
 * attributes return Allowed without reading anything. The Auto attributes call
 * BeltaroAutorization.ValidateAuthorization with the operation type, the fixed
 * "Beltaro.ETL9001.BO" key and a set of headers. Those headers come from the domain service stored
 * by the last Authorize call, else from one found in the authorization context, else from
 * ServiceHelper.GetHttpHeaders(). Authorize stores its argument and then runs the same check with
 * a null principal and context.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.SqlClient;




namespace Beltaro.ETL9001.BO.LjEtlLojaFormasPgto 
{
	/// <summary>
	/// Returns Allowed on every call, ignoring both principal and context, so marking an update
	/// with it adds no check; only the Auto variant below consults BeltaroAutorization.
	/// </summary>
	public class LojaFormasParcelasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Insert counterpart of the attribute above, with the same unconditional Allowed result.
	/// </summary>
	public class LojaFormasParcelasInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Deletes also pass unconditionally; nothing here reads who is calling.
	/// </summary>
	public class LojaFormasParcelasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Queries also pass unconditionally.
	/// </summary>
	public class LojaFormasParcelasQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Update rights for LojaFormasParcelas are checked by BeltaroAutorization against the request
	/// headers under the "Beltaro.ETL9001.BO" key.
	/// </summary>
	public class LojaFormasParcelasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and read first by IsAuthorized; it persists between calls, so a
		/// later direct IsAuthorized still prefers it over the context's service until Authorize is
		/// called again.
		/// </summary>
		private LjEtlLojaFormasPgtoDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
			{
				// A null context, or one without this service, leaves it null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaFormasPgtoDomainService)) as LjEtlLojaFormasPgtoDomainService;
			}
			// Across the four Auto attributes of each entity, only the AuthorizationType differs;
			// the key and the header lookup are identical, so the outcome rests on what
			// BeltaroAutorization grants for Update under this key.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLojaFormasPgtoDomainService domainService = null)
		{
			// Assigned before the check so that this call's service, or null, replaces any stored
			// one. With null, IsAuthorized tries the null context and then falls back to the HTTP
			// headers.
			_domainService = domainService;
            // IsAuthorized never forwards the principal, so passing null for it loses nothing; the
            // null context leaves the stored service or the HTTP headers as the only header
            // sources.
            return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert counterpart of the LojaFormasParcelas update Auto attribute: same lookup order, with
	/// AuthorizationType.Insert.
	/// </summary>
	public class LojaFormasParcelasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Follows the same rule as the update attribute's field: written by Authorize, read first
		/// by IsAuthorized.
		/// </summary>
		private LjEtlLojaFormasPgtoDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			// Lookup order is stored service, then context service, then HTTP headers; the first
			// one found wins.
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaFormasPgtoDomainService)) as LjEtlLojaFormasPgtoDomainService;
			}
			// Example: a context that holds the domain service supplies its Headers; a null
			// context with no stored service falls back to ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Calling Authorize() with no argument clears any earlier service, so the check then uses
		/// request headers rather than those of a service from a previous call.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaFormasPgtoDomainService domainService = null)
		{
			_domainService = domainService;
            return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete counterpart, with the same flow and AuthorizationType.Delete.
	/// </summary>
	public class LojaFormasParcelasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaFormasPgtoDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaFormasPgtoDomainService)) as LjEtlLojaFormasPgtoDomainService;
			}
			// Only the Delete type distinguishes this result from the insert and update checks
			// under the same key.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// The assignment happens before the check, so the result always reflects this call's
		/// argument.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaFormasPgtoDomainService domainService = null)
		{
			_domainService = domainService;
            return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query counterpart for LojaFormasParcelas, with the same header resolution.
	/// </summary>
	public class LojaFormasParcelasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaFormasPgtoDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaFormasPgtoDomainService)) as LjEtlLojaFormasPgtoDomainService;
			}
			// A query is checked with AuthorizationType.Query, so read rights can be granted apart
			// from write rights under the same key.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLojaFormasPgtoDomainService domainService = null)
		{
			_domainService = domainService;
            return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Like the LojaFormasParcelas plain attributes, this one and the next three return Allowed
	/// whatever the principal or context.
	/// </summary>
	public class LojaFormasPgtoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	public class LojaFormasPgtoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	public class LojaFormasPgtoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	public class LojaFormasPgtoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Update rights for LojaFormasPgto are checked against the same "Beltaro.ETL9001.BO" key as
	/// LojaFormasParcelas, so one grant covers both entities.
	/// </summary>
	public class LojaFormasPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the most recent Authorize call and takes precedence over any
		/// service in the authorization context.
		/// </summary>
		private LjEtlLojaFormasPgtoDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The service given to Authorize is used when there is one; otherwise it is looked up
				// from this call's context and not kept on the attribute instance, which the framework
				// shares between requests.
				// A null context, or one without this service, leaves it null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaFormasPgtoDomainService)) as LjEtlLojaFormasPgtoDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Replaces the stored service with the argument before checking, so a null argument clears
		/// it.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaFormasPgtoDomainService domainService = null)
		{
			_domainService = domainService;
            return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert Auto attribute for LojaFormasPgto; only the AuthorizationType differs from the update
	/// version above it.
	/// </summary>
	public class LojaFormasPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaFormasPgtoDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Stored service first; the context is consulted only when Authorize left this null.
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaFormasPgtoDomainService)) as LjEtlLojaFormasPgtoDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLojaFormasPgtoDomainService domainService = null)
		{
			// Overwritten on every call, so a service passed in an earlier call is not reused
			// here.
			_domainService = domainService;
            return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete Auto attribute for LojaFormasPgto, with the same resolution order.
	/// </summary>
	public class LojaFormasPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaFormasPgtoDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaFormasPgtoDomainService)) as LjEtlLojaFormasPgtoDomainService;
			}
			// With neither a stored nor a context service, the HTTP request headers decide the
			// delete check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(LjEtlLojaFormasPgtoDomainService domainService = null)
		{
			_domainService = domainService;
            return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query Auto attribute for LojaFormasPgto, the last of the four operation variants.
	/// </summary>
	public class LojaFormasPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaFormasPgtoDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaFormasPgtoDomainService)) as LjEtlLojaFormasPgtoDomainService;
			}
			// Query rights for LojaFormasPgto are checked under the same key as its write
			// operations, distinguished only by AuthorizationType.Query.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Returns the result of the Query check directly; callers act on the AuthorizationResult
		/// themselves.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaFormasPgtoDomainService domainService = null)
		{
			_domainService = domainService;
            return IsAuthorized(null, null);
		}
	}
	
}
