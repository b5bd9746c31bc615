/*
 * Fourteen authorization attributes decide whether an operation may run, each tied to one
 * operation kind (Query, Insert, Update or Delete) for one entity group. Every class takes one
 * path: use the service stored by Authorize or, failing that, ask the authorization context for
 * one. It allows at once when that service reports IsSecure. Otherwise it hands the kind, one
 * shared resource string and a set of HTTP headers to BeltaroAutorization.ValidateAuthorization
 * and returns that result. Headers come from the service when there is one, else from
 * ServiceHelper.GetHttpHeaders, and Authorize must set the field before running the check because
 * it passes a null context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlEcfReducao
{
	/// <summary>
	/// Grants or refuses Delete for the Gerencial group, which has only Delete and Query checks
	/// here; every class below differs from its siblings only in the AuthorizationType it passes.
	/// </summary>
	public class LjvEcfReducaoGerencialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		/// <summary>
		/// The result has exactly two sources: AuthorizationResult.Allowed when a secure service is
		/// found, or whatever ValidateAuthorization returns.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			// A null field means Authorize was never called on this instance, or was last called
			// without a service.
			if (domainService == null)
			{
				// With a null context, as Authorize passes, this stays null; the as cast also
				// turns a registered object of another type into null, so it counts as no service.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // The null test comes first so IsSecure is never read on a missing service. Example: a
            // service with IsSecure true gives Allowed and ValidateAuthorization is not called;
            // one with IsSecure false sends Delete, the resource string and that service's Headers
            // instead.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Runs the same check from code outside the framework pipeline. Example: Authorize() with
		/// no argument clears the field, the lookup gets a null context, and ValidateAuthorization
		/// receives Delete with headers from ServiceHelper.GetHttpHeaders.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            // The field keeps this value after the call, so a later IsAuthorized on this instance
            // uses it instead of its context until Authorize replaces it.
            this._domainService = domainService;
			// Both arguments are null: the check depends only on the field just set, never on a
			// principal or context.
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Query check for the Gerencial group; same flow as the Delete check above.
	/// </summary>
	public class LjvEcfReducaoGerencialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		/// <summary>
		/// Same two outcomes as the Delete check: Allowed for a secure service, otherwise the
		/// ValidateAuthorization result.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// No context and no stored service leaves this null, which later selects
				// ServiceHelper.GetHttpHeaders as the header source.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // The resource string matches every other class here, so ValidateAuthorization can
            // tell these checks apart only by the operation kind.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Passing null replaces any service stored by an earlier call.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Update check for the NaoFiscal group.
	/// </summary>
	public class LjvEcfReducaoNaoFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Holds the service passed to Authorize; null until then, or after Authorize is called
		/// without one.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		/// <summary>
		/// Reads only the field and the context; the principal is not consulted.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// Only this context lookup is used when the field is null; its result is not
				// written back to the field.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Example: no service anywhere means Update, the resource string and
            // ServiceHelper.GetHttpHeaders() go to ValidateAuthorization.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Stores the service, then checks with a null context so only that service or the fallback
		/// headers decide.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Insert check for the NaoFiscal group.
	/// </summary>
	public class LjvEcfReducaoNaoFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Same role as the field in the Update check: the last service handed to Authorize.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The stored service takes priority over anything the context could supply.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Insert is the only detail that differs from the NaoFiscal Update check.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// The stored service remains set for any later call on this instance.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Delete check for the NaoFiscal group; it passes the same kind and resource as the Gerencial
	/// Delete check.
	/// </summary>
	public class LjvEcfReducaoNaoFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Last service passed to Authorize, or null.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// A null context short-circuits before GetService is called.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // A secure service skips ValidateAuthorization entirely; an insecure one still has its
            // Headers sent.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Returns whatever IsAuthorized decides, with no extra handling of the result.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Query check for the NaoFiscal group.
	/// </summary>
	public class LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Last service passed to Authorize, or null.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// An object of another type from the context becomes null through the as cast.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Query with the shared resource string; the header source follows whether a service
            // was found.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Calling without an argument clears the field before the check.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Update check for payment (Pgto) entries. The service is stored on the instance after the
	/// first successful lookup.
	/// </summary>
	public class LjvEcfReducaoPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Set only by Authorize; IsAuthorized never assigns it.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		/// <summary>
		/// Update check for the Pgto group, same flow as the other Update checks.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// The found service is used for this call only.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Example: a context service with IsSecure false sends Update and that service's
            // Headers to ValidateAuthorization.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Overwrites the field on every call, null included.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Insert check for the Pgto group.
	/// </summary>
	public class LjvEcfReducaoPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Last service passed to Authorize, or null.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// Falls back to the context only when Authorize supplied nothing.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Insert with the shared resource string; headers come from the service when one
            // exists.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// The service given here stays on the instance after the check.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Delete check for the Pgto group.
	/// </summary>
	public class LjvEcfReducaoPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Last service passed to Authorize, or null.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// Null context, as Authorize passes, leaves this null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Delete with the shared resource string; a secure service returns Allowed without it.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Returns the result of IsAuthorized unchanged.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Query check for the Pgto group.
	/// </summary>
	public class LjvEcfReducaoPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Last service passed to Authorize, or null.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Query with the shared resource string and the header source chosen by whether a
            // service exists.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Replaces any previously stored service, including with null.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Update check for the Totalizador group.
	/// </summary>
	public class LjvEcfReducaoTotalizadorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Last service passed to Authorize, or null.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Example: Authorize(service) with IsSecure true returns Allowed with no call to
            // ValidateAuthorization.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Stores the service before checking, since the check reads the field.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Insert check for the Totalizador group.
	/// </summary>
	public class LjvEcfReducaoTotalizadorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Last service passed to Authorize, or null.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Insert with the shared resource string; without a service the headers come from
            // ServiceHelper.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// The field keeps this service for later calls on the instance.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Delete check for the Totalizador group.
	/// </summary>
	public class LjvEcfReducaoTotalizadorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Last service passed to Authorize, or null.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Delete with the shared resource string; a secure service returns Allowed first.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Calling without an argument clears the field before the check.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	
	/// <summary>
	/// Query check for the Totalizador group, the last of the fourteen.
	/// </summary>
	public class LjvEcfReducaoTotalizadorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		
		/// <summary>
		/// Last service passed to Authorize, or null.
		/// </summary>
		private LjvEtlEcfReducaoDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// The looked-up service is not stored, so each framework call without Authorize
				// repeats this lookup.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
			}
            // Query with the shared resource string; headers come from the service or from
            // ServiceHelper.GetHttpHeaders.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}
		
		/// <summary>
		/// Sets the field, then runs the check with no principal or context.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
		{
            this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
