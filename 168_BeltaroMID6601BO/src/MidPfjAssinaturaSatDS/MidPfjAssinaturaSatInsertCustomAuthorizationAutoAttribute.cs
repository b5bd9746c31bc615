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
    /// Standard insert authorization for the signature entity. It delegates to BeltaroAutorization,
    /// using the request headers of the domain service when one is available.
    /// </summary>
    public class MidPfjAssinaturaSatInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidPfjAssinaturaSatDSDomainService _domainService = null;
        
        /// <summary>
        /// Lets code run the insert check directly. Passing null makes IsAuthorized resolve the
        /// service or fall back to HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidPfjAssinaturaSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        
        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance. A service stored by
        /// Authorize or an earlier call takes priority over the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidPfjAssinaturaSatDSDomainService))) as MidPfjAssinaturaSatDSDomainService;
            
            // Same entity name as the other checks, with the Insert type. With no domain service,
            // the current HTTP request headers are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
    }   
}
