using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Classe de autorização da operação UpdateDadosCancelamentoSAT
    /// </summary>
    public class DadosCancelamentoSATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every caller. The principal and context are never read, and no
        /// central check runs. Only the Auto variant further down asks BeltaroAutorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação InsertDadosCancelamentoSAT
    /// </summary>
    public class DadosCancelamentoSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always Allowed for inserts; nothing in the request affects the result.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação DeleteDadosCancelamentoSAT
    /// </summary>
    public class DadosCancelamentoSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always Allowed for deletes, whatever the principal or headers.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação QueryDadosCancelamentoSAT
    /// </summary>
    public class DadosCancelamentoSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always Allowed for queries. The outcome does not depend on the context.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação UpdateDadosCancelamentoSAT
    /// </summary>
    public class DadosCancelamentoSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The Update kind and the literal type name go to the central routine. The held
            // service's Headers win, and GetHttpHeaders() is read only when no service is held.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosCancelamentoSAT", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the held service before checking. Because IsAuthorized then gets a null
        /// context, no lookup can refill a null field.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação InsertDadosCancelamentoSAT
    /// </summary>
    public class DadosCancelamentoSATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Insert kind; same header choice as the Update check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosCancelamentoSAT", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação DeleteDadosCancelamentoSAT
    /// </summary>
    public class DadosCancelamentoSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delete kind; same header choice as the Update check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosCancelamentoSAT", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação QueryDadosCancelamentoSAT
    /// </summary>
    public class DadosCancelamentoSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Query kind; same header choice as the Update check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosCancelamentoSAT", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
