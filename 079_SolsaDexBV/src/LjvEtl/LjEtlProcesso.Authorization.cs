using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace SolsaDex.BV.LjvEtl
{
    /// <summary>
    /// Allows updating a process when the service is secure; otherwise the headers must grant
    /// Update on the entity key given below.
    /// </summary>
    public class LjEtlProcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService : null;
            
            // Only an explicit true for IsSecure bypasses the header check.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;
                            
            // The entity key has the form assembly#namespace#type, and the service's own headers
            // are preferred over the HTTP request's.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        /// <summary>
        /// Stores the given service, possibly null, and checks without a principal or context.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
        {
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }

        
        private LjvEtlDomainService _domainService;
    }
    
    












    /// <summary>
    /// Allows inserting a process when the service is secure; otherwise the headers must grant
    /// Insert.
    /// </summary>
    public class LjEtlProcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService : null;
            
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;
                            
            // The service's headers are used when present; otherwise those of the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        /// <summary>
        /// Overwrites the stored service before checking, so null means checking the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
        {
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }

        
        private LjvEtlDomainService _domainService;
    }
    
    












    /// <summary>
    /// Allows deleting a process when the service is secure; otherwise the headers must grant
    /// Delete.
    /// </summary>
    public class LjEtlProcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService : null;
            
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;
                            
            // The headers come from the service, or from the HTTP request if there is none.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        /// <summary>
        /// Overwrites the stored service before checking.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
        {
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }

        
        private LjvEtlDomainService _domainService;
    }
    
    
}
