/*
 * Guards queries on LjLxEtlTipo records. A domain service whose IsSecure is true is allowed, and
 * all else is settled by BeltaroAutorization for the Query type under the LjLxEtlTipo resource
 * key.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace SolsaDex.BV.LjvEtl
{
    public class LjLxEtlTipoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService : null;
            
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;
                            
            // The resource key joins three names with '#' and ends in the full type name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjvEtlDomainService domainService = null)
        {
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }

        
        /// <summary>
        /// Set only by Authorize; while it is null, IsAuthorized takes the service from the
        /// authorization context, if there is one.
        /// </summary>
        private LjvEtlDomainService _domainService;
    }


}
