using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace SolsaDex.BV.LjvEtl
{
    /// <summary>
    /// Allows querying processes when the service is secure; otherwise the headers must grant
    /// Select on the entity key given below.
    /// </summary>
    public class LjEtlProcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
                            
            // The HTTP request headers are used only when no service is held.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Stores the given service, possibly null, then checks without a principal or context.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
        {
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }

        
        private LjvEtlDomainService _domainService;
    }


}
