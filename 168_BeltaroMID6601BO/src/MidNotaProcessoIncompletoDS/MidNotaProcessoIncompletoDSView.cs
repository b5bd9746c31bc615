/*
 * Defines authorization attributes for the MidNotaProcessoIncompleto entity's update, insert,
 * delete and query operations, in two forms. The plain forms return Allowed without any check. The
 * Auto forms pass an operation type and a fixed entity name to
 * BeltaroAutorization.ValidateAuthorization, along with request headers. Those headers come from a
 * domain service when one is available and from ServiceHelper.GetHttpHeaders otherwise. The
 * service is the one last given to Authorize, or else the one the authorization context provides.
 */
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web.Security;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS
{
    /// <summary>
    /// Ignores both the principal and the context and returns Allowed, so an update marked with it
    /// is not restricted by this attribute.
    /// </summary>
    public class MidNotaProcessoIncompletoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Same as the update form, for insert: always Allowed.
    /// </summary>
    public class MidNotaProcessoIncompletoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Same as the update form, for delete: always Allowed.
    /// </summary>
    public class MidNotaProcessoIncompletoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Same as the update form, for query: always Allowed.
    /// </summary>
    public class MidNotaProcessoIncompletoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Update check whose outcome is decided entirely by ValidateAuthorization with
    /// AuthorizationType.Update.
    /// </summary>
    public class MidNotaProcessoIncompletoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaProcessoIncompletoDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The as-cast yields null when the context has no service of this exact type.
                // Through Authorize the context is null, so a null stored service leads straight
                // to the HTTP-header fallback.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(MidNotaProcessoIncompletoDSDomainService)) as MidNotaProcessoIncompletoDSDomainService;
            }
            
            // Example: Authorize() leaves no service and no context, so the headers come from
            // ServiceHelper.GetHttpHeaders(). Authorize(svc) sends svc.Headers instead. The entity
            // name string is the same in all four Auto classes; only the AuthorizationType
            // differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Lets code call the check directly; omitting the service clears any stored one, so
		/// headers come from the current HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaProcessoIncompletoDSDomainService domainService = null)
        {
            // Overwrites the stored service, including with null.
            _domainService = domainService;
            // The principal is never read by IsAuthorized, so passing null loses nothing; only the
            // headers and the operation type decide the result.
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert counterpart of the update Auto attribute, differing only in passing
    /// AuthorizationType.Insert.
    /// </summary>
    public class MidNotaProcessoIncompletoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service from the last Authorize call; it is null until then, or after Authorize is
        /// called without an argument.
        /// </summary>
        private MidNotaProcessoIncompletoDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(MidNotaProcessoIncompletoDSDomainService)) as MidNotaProcessoIncompletoDSDomainService;
            }
            
            // The result depends on the headers chosen here: the service's Headers when a service
            // was found, otherwise those of the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(MidNotaProcessoIncompletoDSDomainService domainService = null)
        {
            // Replaces any earlier service, null included.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Delete counterpart, passing AuthorizationType.Delete; lookup order and header fallback match
    /// the update form.
    /// </summary>
    public class MidNotaProcessoIncompletoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaProcessoIncompletoDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
            {
                // The context is consulted only when Authorize has not stored a service.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(MidNotaProcessoIncompletoDSDomainService)) as MidNotaProcessoIncompletoDSDomainService;
            }
            
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(MidNotaProcessoIncompletoDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Calls with a null context, so only the stored service or the HTTP request can supply
            // headers.
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Query counterpart, passing AuthorizationType.Query; lookup order and header fallback match
    /// the update form.
    /// </summary>
    public class MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaProcessoIncompletoDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(MidNotaProcessoIncompletoDSDomainService)) as MidNotaProcessoIncompletoDSDomainService;
            }
            
            // ValidateAuthorization decides the outcome; this method only picks the header source.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(MidNotaProcessoIncompletoDSDomainService domainService = null)
        {
            _domainService = domainService;
            // The stored service stays set after this call and is used by later IsAuthorized calls
            // on the same instance.
            return IsAuthorized(null, null);
        }
    }
}
