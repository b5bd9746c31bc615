/*
 * Four authorization attributes, one per operation (Update, Insert, Delete, Query), each pass
 * their operation type, a fixed resource name and a set of request headers to
 * BeltaroAutorization.ValidateAuthorization and return its result. The headers come from a
 * MidMonitorDSDomainService when one is found, and from ServiceHelper.GetHttpHeaders otherwise.
 * The framework reaches the check through IsAuthorized with a context. Code can also call
 * Authorize directly, which stores its argument in a field and then runs IsAuthorized with null
 * arguments. The field stays on the attribute instance, so a stored service also governs later
 * framework checks on that instance.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Implements a CustomAuthorizationAuto for the MidMonitor Update operation 
    /// </summary>
    public class MidMonitorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and never reset elsewhere, so a value stored once keeps
        /// overriding the context lookup on every later check made through this instance.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		/// <summary>
		/// The service given to Authorize is used when there is one; otherwise it is looked up
		/// from each call's context and not kept on the attribute instance.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A null context, which is what Authorize always passes, skips the lookup; a
            // registered service of another type also ends as null through the as cast.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Example: Authorize() with no argument leaves both sources null, so Update is checked
			// against ServiceHelper.GetHttpHeaders(); Authorize(svc) checks it against svc.Headers
			// instead.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            // Overwrites any stored service, so a passed value always wins over one resolved
            // earlier.
            _domainService = domainService;
            // Passing null principal and context makes IsAuthorized use only the field just set,
            // or the HTTP header fallback when that is null.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the MidMonitor Insert operation 
    /// </summary>
    public class MidMonitorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as the Update attribute's field: set by Authorize and taking priority over the
        /// context on later checks.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The stored service wins; the context is consulted only when nothing was stored.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Identical to the Update check except that AuthorizationType.Insert is passed.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            // A null argument clears a previously stored service, so this call falls back to the
            // HTTP headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the MidMonitor Delete operation 
    /// </summary>
    public class MidMonitorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service handed to Authorize and persists across calls on this instance.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// The header source is the resolved service's Headers, or ServiceHelper.GetHttpHeaders
			// when no service was found.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            _domainService = domainService;
            // With null arguments the context lookup cannot run, so only the stored service or the
            // HTTP headers decide.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the MidMonitor Query operation 
    /// </summary>
    public class MidMonitorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Shared by Authorize and IsAuthorized; the last value given to Authorize stays in effect.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Query check; a service obtained from the context is used for this call only and is
			// not written back to the field.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            // Overwrites the field even when the argument is null, clearing any service stored
            // earlier.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }  
}
