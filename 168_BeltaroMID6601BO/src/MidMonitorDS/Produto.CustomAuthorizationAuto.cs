/*
 * Four attributes authorize Produto operations by choosing a header source and handing it,
 * together with the operation type and a fixed resource name, to
 * BeltaroAutorization.ValidateAuthorization. IsAuthorized first uses a service stored on the
 * instance, then one resolved from the authorization context, and falls back to
 * ServiceHelper.GetHttpHeaders when neither exists. Authorize stores its argument in that field
 * and then calls IsAuthorized with null principal and context. Because the stored service
 * persists, the order matters: a service passed to Authorize keeps overriding the context in every
 * later check on that instance.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Implements a CustomAuthorizationAuto for the Produto Update operation 
    /// </summary>
    public class ProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize; while non-null it is used in place of any service the context
        /// could provide.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Copied into a local so that a service found in the context is used for this call
            // without being stored.
            var domainService = _domainService;
            // Reached when Authorize was never called or was last called with null.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Example: with no stored service and a context that resolves svc, the Update check
			// receives svc.Headers; with a null context it receives
			// ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            // Replaces any earlier value, so passing null reverts this instance to context lookup
            // or header fallback.
            _domainService = domainService;
            // The null context here means the lookup branch yields nothing, leaving the field or
            // the HTTP headers as the only sources.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the Produto Insert operation 
    /// </summary>
    public class ProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Carries the service from Authorize into IsAuthorized and into later framework checks on
        /// this instance.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A failed as cast or a null context leaves domainService null and leads to the header
            // fallback.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Same flow as the Update attribute, checked as AuthorizationType.Insert.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the Produto Delete operation 
    /// </summary>
    public class ProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for Delete checks; Authorize is the only place it changes.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Delete check; the result from ValidateAuthorization is returned unchanged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            // Even a null argument is written, erasing a previously stored service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implements a CustomAuthorizationAuto for the Produto Query operation 
    /// </summary>
    public class ProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for Query checks, shared between Authorize and framework calls to
        /// IsAuthorized.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			// Query check; headers come from the service when found, otherwise from
			// ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            _domainService = domainService;
            // With null arguments the result depends only on the field just assigned or on the
            // HTTP headers.
            return IsAuthorized(null, null);
        }
    }  
}
