/*
 * Attributes for the four QtdeProdOffDpec operations authorize by calling
 * BeltaroAutorization.ValidateAuthorization with the operation type, a fixed resource name and
 * request headers. Headers come, in order of preference, from a service stored on the attribute,
 * from one resolved through the authorization context, or from ServiceHelper.GetHttpHeaders.
 * Authorize stores its argument and then calls IsAuthorized with null principal and context, so a
 * direct call never consults a context. The stored service is kept on the instance and overrides
 * the context in all later framework checks until Authorize replaces it.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Implements a CustomAuthorizationAuto for the QtdeProdOffDpec Update operation 
    /// </summary>
    public class QtdeProdOffDpecUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Kept between calls; only Authorize assigns it.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A local copy keeps a service found in the context from being stored on the instance.
            var domainService = _domainService;
            // The context is asked only when no service was stored.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Example: with neither a stored service nor a context, the Update check uses
			// ServiceHelper.GetHttpHeaders(); with a stored svc it uses svc.Headers regardless of
			// the context.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        /// <summary>
        /// The supplied service replaces any stored one before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            _domainService = domainService;
            // Null arguments send IsAuthorized straight to the field or to the HTTP header
            // fallback.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the QtdeProdOffDpec Insert operation 
    /// </summary>
    public class QtdeProdOffDpecInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service from Authorize, preferred over any the context provides.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A null context or a service that fails the as cast leaves domainService null, which
            // selects the HTTP headers.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Insert check, built the same way as the Update check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            // A null argument removes a stored service, restoring context lookup for later
            // framework calls.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the QtdeProdOffDpec Delete operation 
    /// </summary>
    public class QtdeProdOffDpecDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for Delete checks, surviving after Authorize returns.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Delete check; its result is returned without change.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            // Replaces whatever was stored before, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the QtdeProdOffDpec Query operation 
    /// </summary>
    public class QtdeProdOffDpecQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for Query checks; precedence goes field, then context, then HTTP headers.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Query check using the selected header source.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            _domainService = domainService;
            // No context is passed, so only the field or the HTTP headers can supply headers.
            return IsAuthorized(null, null);
        }
    }  
}
