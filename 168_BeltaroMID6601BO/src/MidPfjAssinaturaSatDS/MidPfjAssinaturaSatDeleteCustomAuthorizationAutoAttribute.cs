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
    /// Standard delete authorization for the signature entity. It delegates to BeltaroAutorization,
    /// using the request headers of the domain service when one is available.
    /// </summary>
    public class MidPfjAssinaturaSatDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidPfjAssinaturaSatDSDomainService _domainService = null;
        
        /// <summary>
        /// Lets code run the delete check directly. A null service falls back to the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(MidPfjAssinaturaSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        
        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjAssinaturaSatDSDomainService))) as MidPfjAssinaturaSatDSDomainService;
            
            // Uses the Delete type with the shared entity name. If no service is found, the
            // current HTTP headers are passed instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    }   
}
