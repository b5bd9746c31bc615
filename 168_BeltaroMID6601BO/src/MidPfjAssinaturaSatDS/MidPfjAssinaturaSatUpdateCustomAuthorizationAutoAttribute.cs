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
    /// Standard update authorization for the signature entity. It delegates to BeltaroAutorization,
    /// using the request headers of the domain service when one is available.
    /// </summary>
    public class MidPfjAssinaturaSatUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidPfjAssinaturaSatDSDomainService _domainService = null;
        
        /// <summary>
        /// Lets code run the update check directly. A null service falls back to the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(MidPfjAssinaturaSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        
        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance. A service set earlier
        /// wins over the current context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjAssinaturaSatDSDomainService))) as MidPfjAssinaturaSatDSDomainService;
            
            // Uses the Update type with the shared entity name. The HTTP headers are used when no
            // service is available.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    }   
}
