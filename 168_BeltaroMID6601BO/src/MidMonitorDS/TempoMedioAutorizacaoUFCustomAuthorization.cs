using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Web;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class TempoMedioAutorizacaoUFDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidMonitorDSDomainService _domainService;

        /// <summary>
        /// Checks delete rights on the MidMonitor resource. Headers come from the domain service
        /// when one is known, otherwise from the current HTTP request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService))) as MidMonitorDSDomainService;
            }

            // With no domain service, the check falls back to the current HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code call the check directly, outside the attribute pipeline. Passing null clears
        /// any earlier service, so the current HTTP headers are used.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Principal and context are null here. Only the domain service set just above decides
            // which headers are used.
            return IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class TempoMedioAutorizacaoUFQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService))) as MidMonitorDSDomainService;
            }

            // Query maps to Retrieve rights on the same MidMonitor resource that the delete check
            // uses.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
}
