/*
 * Builds the same pair of authorization sets for UltimaConexaoEmissor operations. Four plain
 * attributes grant update, insert, delete and query unconditionally. Four Auto attributes each
 * resolve a MidMonitorDSDomainService, from the field set by Authorize or else from the
 * framework's authorization context. They pass its Headers, or ServiceHelper.GetHttpHeaders when
 * no service resolves, to BeltaroAutorization.ValidateAuthorization together with their operation
 * type and a fixed name string. These Auto checks use the same service type and name string as the
 * TokensExpirar ones.
 */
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
    public class UltimaConexaoEmissorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither argument is read; every update is allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }    
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class UltimaConexaoEmissorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants insert without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class UltimaConexaoEmissorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants delete without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class UltimaConexaoEmissorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants query without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class UltimaConexaoEmissorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidMonitorDSDomainService _domainService;

        /// <summary>
        /// Resolves the result in three steps: stored service, then context service, then helper
        /// headers. The first two only decide which headers are sent.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The as cast turns a missing or differently typed service into null rather than
                // throwing.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService))) as MidMonitorDSDomainService;
            }

            // Whatever ValidateAuthorization returns is passed straight back; this method adds no
            // checks of its own.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct entry point. The given service replaces the stored one before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Calls IsAuthorized with a null principal and context, so the result rests only on
            // the service just stored or, if that is null, on ServiceHelper.GetHttpHeaders.
            return IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class UltimaConexaoEmissorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize; read by every IsAuthorized call on this instance, including
        /// calls from the framework.
        /// </summary>
        private MidMonitorDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // Reached when Authorize has not stored a service or has stored null.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService))) as MidMonitorDSDomainService;
            }

            // Checks AuthorizationType.Insert against the shared name string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Example: Authorize(service) sends service.Headers; a later framework call with
            // another context still sends those same headers, since the field is checked first.
            return IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class UltimaConexaoEmissorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService))) as MidMonitorDSDomainService;
            }

            // Checks AuthorizationType.Delete against the shared name string with the same header
            // choice.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Custom authorization.
    /// </summary>
    public class UltimaConexaoEmissorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService))) as MidMonitorDSDomainService;
            }

            // Checks AuthorizationType.Query; only this type argument differs from the other three
            // Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.MID6601.BO.MidMonitorDS.MidMonitorDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Calling Authorize() with no argument resets the field to null before the check.
            return IsAuthorized(null,null);
        }
    }
}
