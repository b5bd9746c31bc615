using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace SolsaDex.BV.LjvEtl
{
    /// <summary>
    /// Allows deleting a log status outright when the domain service is secure; otherwise the
    /// request headers must grant Delete on the log status entity key.
    /// </summary>
    public class LjEtlLogStatusDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
                            
            // With no service, the headers come from the current HTTP request instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlLogStatus", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        /// <summary>
        /// Stores the given service, which may be null, and checks without a principal or context.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
        {
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }

        
        private LjvEtlDomainService _domainService;
    }
    
    
}
