using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Runtime.Remoting;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;



namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Returns Allowed for every principal and context; update of RetornoBaixaGuarda is never
    /// refused by this attribute.
    /// </summary>
    public class RetornoBaixaGuardaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert counterpart; returns Allowed whatever principal or context is passed.
    /// </summary>
    public class RetornoBaixaGuardaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete counterpart; returns Allowed with no check of the caller.
    /// </summary>
    public class RetornoBaixaGuardaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query counterpart; returns Allowed unconditionally.
    /// </summary>
    public class RetornoBaixaGuardaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks RetornoBaixaGuarda updates against central permissions, using the request headers.
    /// </summary>
    public class RetornoBaixaGuardaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Cached on the attribute instance, so a service found on one call is reused by later
        /// calls that reach the null check.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The lookup runs only while no service is held. The ?. operator lets Authorize pass a
            // null context without throwing.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The resource string must match the name the central permissions are keyed by.
            // Renaming the class does not change it.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoBaixaGuarda",
                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers,
                false
            );
        }
        /// <summary>
        /// Lets code call the check directly, outside the attribute pipeline. It overwrites any
        /// cached service, including with null.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // The context is null, so the check uses the service just assigned or, failing that,
            // the HTTP headers.
            return this.IsAuthorized(null, null);

        }
    }
    /// <summary>
    /// Same as the update check, but validates INSERT for RetornoBaixaGuarda.
    /// </summary>
    public class RetornoBaixaGuardaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoBaixaGuarda",
                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    /// <summary>
    /// Validates DELETE for RetornoBaixaGuarda; the flow is the same as the update check.
    /// </summary>
    public class RetornoBaixaGuardaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoBaixaGuarda",
                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    /// <summary>
    /// Validates QUERY for RetornoBaixaGuarda; the flow is the same as the update check.
    /// </summary>
    public class RetornoBaixaGuardaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoBaixaGuarda",
                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
}
