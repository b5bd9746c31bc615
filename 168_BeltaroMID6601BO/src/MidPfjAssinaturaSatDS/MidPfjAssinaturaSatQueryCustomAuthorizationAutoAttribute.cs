using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidPfjAssinaturaSatDS
{       
    /// <summary>
    /// Standard query authorization for the signature entity. It delegates to BeltaroAutorization,
    /// using the request headers of the domain service when one is available.
    /// </summary>
    public class MidPfjAssinaturaSatQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidPfjAssinaturaSatDSDomainService _domainService = null;
        
        /// <summary>
        /// Entry point for calling the check directly from code, outside the RIA pipeline. A null
        /// argument keeps the lookup and fallback rules of IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(MidPfjAssinaturaSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are null here. Only the stored service or the current HTTP
            // headers reach the check.
            return IsAuthorized(null, null);
        }
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if(domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjAssinaturaSatDSDomainService))) as MidPfjAssinaturaSatDSDomainService;
            
            // The entity name string must match the name the permission store uses. With no domain
            // service, the headers come from the current HTTP request instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    }   
}
