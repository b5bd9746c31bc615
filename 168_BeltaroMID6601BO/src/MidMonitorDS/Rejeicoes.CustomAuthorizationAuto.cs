/*
 * A Rejeicoes Update attribute passes AuthorizationType.Update, a fixed resource name and request
 * headers to BeltaroAutorization.ValidateAuthorization. The headers come from a stored
 * MidMonitorDSDomainService, else one from the authorization context, else
 * ServiceHelper.GetHttpHeaders. Authorize stores its argument, which then outlasts the call, and
 * runs the check without a context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Implements a CustomAuthorizationAuto for the Rejeicoes Update operation 
    /// </summary>
    public class RejeicoesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Assigned only by Authorize and read first by IsAuthorized on each check.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The context is asked only when nothing is stored; a null context skips it.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
 	   
        /// <summary>
        /// Passing null clears any stored service and forces the HTTP header fallback.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {            
            _domainService = domainService;
            // With a null context, only the field or the HTTP headers can supply headers.
            return IsAuthorized(null, null);
        }
    }
}
