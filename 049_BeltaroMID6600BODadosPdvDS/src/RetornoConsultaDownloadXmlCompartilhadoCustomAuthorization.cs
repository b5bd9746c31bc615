/*
 * Defines allow-all and header-based authorization attributes for
 * RetornoConsultaDownloadXmlCompartilhado, one of each for update, insert, delete and query. The
 * allow-all ones return Allowed without reading any argument. Each header-based one first resolves
 * a DadosPdvDSDomainService, preferring the one stored by Authorize over one from the
 * authorization context. It then calls ValidateAuthorization with its operation, a name string
 * built from the namespace and entity name, false, and the service's Headers; with no service, it
 * sends ServiceHelper.GetHttpHeaders instead. Authorize stores its argument and then runs the same
 * check with no principal and no context.
 */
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
    /// Every update passes: the override ignores both arguments and returns Allowed.
    /// </summary>
    public class RetornoConsultaDownloadXmlCompartilhadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert pass-through; no condition can make it deny.
    /// </summary>
    public class RetornoConsultaDownloadXmlCompartilhadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete pass-through returning Allowed for all requests.
    /// </summary>
    public class RetornoConsultaDownloadXmlCompartilhadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query pass-through; like the three above, it reads nothing from the request.
    /// </summary>
    public class RetornoConsultaDownloadXmlCompartilhadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update attribute that delegates the decision to ValidateAuthorization; the next three
    /// classes repeat it with Insert, Delete and Query.
    /// </summary>
    public class RetornoConsultaDownloadXmlCompartilhadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // Checked only when Authorize stored nothing; a stored service wins even if the
            // context holds a different one.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Traced: nothing is stored and the context holds a service S, so S.Headers are sent;
            // the same call with no service in the context sends ServiceHelper.GetHttpHeaders
            // instead.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaDownloadXmlCompartilhado",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        /// <summary>
        /// Direct entry point. The argument replaces the stored service, and passing null forces
        /// the header fallback unless a context later supplies one.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // IsAuthorized is protected, so this is the public route to it; the null arguments
            // keep the context lookup from running.
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoConsultaDownloadXmlCompartilhadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize assigns it; no other code here writes it.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Insert variant: only the AuthorizationType differs from the update check.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaDownloadXmlCompartilhado",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any earlier value, so a service from a previous call does not linger once
            // null is passed.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoConsultaDownloadXmlCompartilhadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same stored-service slot as in the other Auto classes.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delete variant; same name string and header choice as the others.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaDownloadXmlCompartilhado",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stored before the check so that IsAuthorized can see it through the field.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoConsultaDownloadXmlCompartilhadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service from the last Authorize call, reused by later checks on this instance.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Query variant; ValidateAuthorization's result is passed back as is.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaDownloadXmlCompartilhado",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // No principal is supplied, and the override never reads one.
            return this.IsAuthorized(null, null);

        }
    }
}
