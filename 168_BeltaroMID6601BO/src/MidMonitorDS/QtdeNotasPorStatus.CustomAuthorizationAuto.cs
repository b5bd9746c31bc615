/*
 * Authorization attributes for the four QtdeNotasPorStatus operations share a single pattern: pick
 * a header source, then let BeltaroAutorization.ValidateAuthorization decide using the operation
 * type and a fixed resource name. The header source is a MidMonitorDSDomainService stored on the
 * attribute, failing that one resolved from the authorization context, and failing both
 * ServiceHelper.GetHttpHeaders. Authorize is the direct entry point: it writes the given service
 * to the field and runs IsAuthorized with null arguments. A service stored this way remains on the
 * instance and takes precedence over the context in every later framework-driven check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Implements a CustomAuthorizationAuto for the QtdeNotasPorStatus Update operation 
    /// </summary>
    public class QtdeNotasPorStatusUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize; it outlives that call and affects later checks on this
        /// instance.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The field is read once into a local, so a context-resolved service is never written
            // back to it.
            var domainService = _domainService;
            // Context lookup runs only when nothing was stored through Authorize.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Example: an instance whose Authorize(svc) ran earlier checks Update against
			// svc.Headers even if a later context offers another service.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        /// <summary>
        /// Passing null clears any stored service, so the check falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            _domainService = domainService;
            // A null context means the lookup branch yields null, so the stored field or the HTTP
            // headers decide.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the QtdeNotasPorStatus Insert operation 
    /// </summary>
    public class QtdeNotasPorStatusInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service handed over by Authorize; takes priority over the authorization context.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Both a null context and a service of another type leave domainService null.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Insert check; everything except the operation type matches the Update attribute.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            // Stores the argument before the check so IsAuthorized can read it from the field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the QtdeNotasPorStatus Delete operation 
    /// </summary>
    public class QtdeNotasPorStatusDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Persisted service for Delete checks, changed only by Authorize.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Delete check; when no service exists the headers come from
			// ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            // Overwrites the field unconditionally, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the QtdeNotasPorStatus Query operation 
    /// </summary>
    public class QtdeNotasPorStatusQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Persisted service for Query checks, read by IsAuthorized before the context.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Query check; the AuthorizationResult from ValidateAuthorization is returned as is.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            _domainService = domainService;
            // Runs the check with no context, leaving only the stored service or the HTTP headers
            // as sources.
            return IsAuthorized(null, null);
        }
    }  
}
