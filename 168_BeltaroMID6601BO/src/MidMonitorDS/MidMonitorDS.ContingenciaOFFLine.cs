/*
 * Two authorization attributes gate delete and query access to the MidMonitor entity of
 * MidMonitorDS. Each resolves a MidMonitorDSDomainService, either one handed to Authorize or one
 * looked up from the authorization context. It then passes that service's headers, or the current
 * HTTP headers when no service is found, to BeltaroAutorization.ValidateAuthorization with its own
 * operation type. The two classes differ only in that operation type.
 */
namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using Beltaro.Business.Tools;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Resources.Localization;
    using Beltaro.Tools;

    /// <summary>
    /// Contingencia OFF-line Deletar Custom Authorization Auto Attribute
    /// </summary>
    public class ContingenciaOFFLineDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service instance.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
    
        /// <summary>
        /// Checks if it is authorized.
        /// </summary>
        /// <param name="principal">Principal object.</param>
        /// <param name="authorizationContext">Authorization context object.</param>
        /// <returns>Authorization status.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service set by Authorize takes priority; the context is asked only when that field
            // is null and a context exists.
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
            {
                // The as cast yields null when the registered service has another type, which
                // sends the check to the HTTP headers below.
                domainService = authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            // When no service is found, for example after Authorize() with no argument, headers
            // are read from the current HTTP request through ServiceHelper instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorize method
        /// </summary>
        /// <param name="domainService">Domain service instance.</param>
        /// <returns>Authorization resutl.</returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // The service stays in the field after this call, so later IsAuthorized calls on the
            // same attribute instance keep using it until Authorize is called again.
            this._domainService = domainService;
            // With a null principal and context, the result rests only on the stored service's
            // headers or the HTTP headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Contingencia OFF-line Pesquisar Custom Authorization Auto Attribute
    /// </summary>
    public class ContingenciaOFFLineQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service instance.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
    
        /// <summary>
        /// Checks if it is authorized.
        /// </summary>
        /// <param name="principal">Principal object.</param>
        /// <param name="authorizationContext">Authorization context object.</param>
        /// <returns>Authorization status.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null && authorizationContext != null)
            {
                domainService = authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            // This uses the same lookup as the delete attribute above, checked for the Query
            // operation on the same entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        /// <summary>
        /// Authorize method
        /// </summary>
        /// <param name="domainService">Domain service instance.</param>
        /// <returns>Authorization resutl.</returns>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
