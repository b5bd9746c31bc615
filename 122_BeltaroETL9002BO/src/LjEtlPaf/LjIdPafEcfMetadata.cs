/*
 * Header-based authorization checks, one attribute per action for LjIdPafEcf and for
 * LjIdPafEcfFilial, each delegating to BeltaroAutorization.ValidateAuthorization with an
 * AuthorizationType and the entity's full type name as the resource. Each class holds a service in
 * _domainService; Authorize stores its argument there and then calls IsAuthorized with a null
 * principal and null context. IsAuthorized prefers that stored service, next asks the
 * AuthorizationContext for a LjEtlPafDomainService, and reads headers from the service found or,
 * with none, from ServiceHelper.GetHttpHeaders(). The types passed are update to Insert, insert to
 * Update, delete to Delete and query to Query, for both entities.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
	#region Metadata
    
    /// <summary>
    /// This attribute checks the LjIdPafEcf update permission as AuthorizationType.Insert against the
    /// request headers.
    /// </summary>
    public class LjIdPafEcfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlPafDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // A stored service wins even when a context is given, so after Authorize has stored
            // one, a later IsAuthorized call on the same instance uses that service's headers.
            if (domainService == null)            
            {
                // A context that yields no LjEtlPafDomainService, or yields another type that the
                // as cast turns to null, leads to the header fallback below.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPafDomainService)) as LjEtlPafDomainService : null;
            }

            // Trace: Authorize(service) gives Insert, the LjIdPafEcf resource string and
            // service.Headers, while Authorize() gives Insert, the same string and
            // ServiceHelper.GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcf", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
    	}

		/// <summary>
		/// Because IsAuthorized is given a null context here, the context lookup never finds
		/// anything on this path; only the argument decides between the service's headers and
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPafDomainService domainService = null)
		{
            // The argument replaces whatever an earlier Authorize call stored.
            _domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Inserts map to AuthorizationType.Update. The service's insert method relies on this mapping.
    /// </summary>
    public class LjIdPafEcfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        /// <summary>
        /// Holds the service last passed to Authorize; it is null until then, or after a call made
        /// with no argument.
        /// </summary>
        private LjEtlPafDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            // Read into a local so that a service found through the context is used for this call
            // only and never written back to the field.
            var domainService = _domainService;
            if (domainService == null)            
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPafDomainService)) as LjEtlPafDomainService : null;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcf", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
    	}

		/// <summary>
		/// This overwrites any stored service, including with null.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPafDomainService domainService = null)
		{
            // LjEtlPafDomainService.InsertLjIdPafEcf calls this with itself, so its check reads
            // that service's Headers.
            _domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

    public class LjIdPafEcfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        private LjEtlPafDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = _domainService;
            if (domainService == null)            
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPafDomainService)) as LjEtlPafDomainService : null;
            }

            // Delete checks pass AuthorizationType.Delete with the LjIdPafEcf resource;
            // DeleteLjIdPafEcf reaches this through Authorize(this).
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcf", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
    	}

		public AuthorizationResult Authorize(LjEtlPafDomainService domainService = null)
		{
            _domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Queries map to AuthorizationType.Query for LjIdPafEcf.
    /// </summary>
    public class LjIdPafEcfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        private LjEtlPafDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = _domainService;
            if (domainService == null)            
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPafDomainService)) as LjEtlPafDomainService : null;
            }

            // The query resource string is the same one the update, insert and delete checks for
            // LjIdPafEcf use, so only the AuthorizationType separates them.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcf", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
    	}

		public AuthorizationResult Authorize(LjEtlPafDomainService domainService = null)
		{
            _domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// LjIdPafEcfFilial updates map to AuthorizationType.Insert, matching the LjIdPafEcf mapping.
    /// </summary>
    public class LjIdPafEcfFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        private LjEtlPafDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = _domainService;
            if (domainService == null)            
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPafDomainService)) as LjEtlPafDomainService : null;
            }

            // The resource string ends in LjIdPafEcfFilial, so these four checks are evaluated
            // apart from the LjIdPafEcf ones; UpdateLjIdPafEcfFilial reaches this one through
            // Authorize(this).
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilial", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
    	}

		public AuthorizationResult Authorize(LjEtlPafDomainService domainService = null)
		{
            _domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// LjIdPafEcfFilial inserts map to AuthorizationType.Update.
    /// </summary>
    public class LjIdPafEcfFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        private LjEtlPafDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = _domainService;
            if (domainService == null)            
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPafDomainService)) as LjEtlPafDomainService : null;
            }

            // The direct check in InsertLjIdPafEcfFilial ends here, with AuthorizationType.Update
            // and that service's own Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilial", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
    	}

		public AuthorizationResult Authorize(LjEtlPafDomainService domainService = null)
		{
            _domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

    public class LjIdPafEcfFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        private LjEtlPafDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = _domainService;
            if (domainService == null)            
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPafDomainService)) as LjEtlPafDomainService : null;
            }

            // Delete for LjIdPafEcfFilial passes AuthorizationType.Delete; DeleteLjIdPafEcfFilial
            // calls it through Authorize(this).
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilial", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
    	}

		public AuthorizationResult Authorize(LjEtlPafDomainService domainService = null)
		{
            _domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// LjIdPafEcfFilial queries map to AuthorizationType.Query.
    /// </summary>
    public class LjIdPafEcfFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        private LjEtlPafDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            var domainService = _domainService;
            if (domainService == null)            
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPafDomainService)) as LjEtlPafDomainService : null;
            }

            // The result is returned unchanged, so a denial's ErrorMessage is whatever
            // ValidateAuthorization set on it.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlPaf.LjIdPafEcfFilial", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
    	}

		/// <summary>
		/// Calling Authorize with no argument clears the stored service, so the headers come from
		/// the current HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPafDomainService domainService = null)
		{
            _domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

	#endregion

}
