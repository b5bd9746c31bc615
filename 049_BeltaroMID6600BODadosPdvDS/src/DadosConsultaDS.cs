/*
 * Declares authorization attributes for the four DadosConsulta operations. The plain attributes
 * return Allowed without looking at the caller, while the Auto attributes hand the decision to
 * BeltaroAutorization.ValidateAuthorization, passing the operation kind, the entity name
 * DadosConsulta and request headers. The headers are read from a DadosPdvDSDomainService when one
 * was passed to Authorize or can be taken from the authorization context, and from
 * ServiceHelper.GetHttpHeaders otherwise. Authorize stores its argument first and then runs
 * IsAuthorized with a null principal and a null context, so direct callers reach the service only
 * through that argument.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Classe de autorização da operação UpdateDadosConsulta
    /// </summary>
    public class DadosConsultaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Update is granted to every caller; the principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação InsertDadosConsulta
    /// </summary>
    public class DadosConsultaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert is granted to every caller the same way.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação DeleteDadosConsulta
    /// </summary>
    public class DadosConsultaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete is granted to every caller the same way.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação QueryDadosConsulta
    /// </summary>
    public class DadosConsultaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query is granted to every caller the same way; only the Auto attributes consult the
        /// central check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação UpdateDadosConsulta
    /// </summary>
    public class DadosConsultaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // A context that holds no DadosPdvDSDomainService gives null through the as cast, and
            // the call then falls through to the HTTP-header path.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Example: Authorize(svc) sends ValidateAuthorization(Update, "...DadosConsulta",
            // svc.Headers, false); a framework call with no stored service and no service in its
            // context sends GetHttpHeaders() instead.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsulta", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code run the Update check outside the attribute pipeline, optionally with a
        /// specific service.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Set before the check, because IsAuthorized reads the field rather than taking the
            // service as a parameter.
            this._domainService = domainService;
            // The null arguments are handled: the principal is never read and the context is
            // tested for null.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação InsertDadosConsulta
    /// </summary>
    public class DadosConsultaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // Context lookup runs only when no service is stored on the instance.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same flow as Update, with AuthorizationType.Insert and the same entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsulta", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Every call replaces the field, so a null argument drops a service stored earlier.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação DeleteDadosConsulta
    /// </summary>
    public class DadosConsultaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // Same priority order: stored service, then context service, then HTTP headers.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same flow, with AuthorizationType.Delete; the central result is returned unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsulta", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação QueryDadosConsulta
    /// </summary>
    public class DadosConsultaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // The looked-up service stays in a local variable and is not written back to the
            // field.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same flow, with AuthorizationType.Query.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsulta", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // With a null argument and the null context passed here, the headers always come from
            // ServiceHelper.GetHttpHeaders.
            return this.IsAuthorized(null, null);
        }
    }
}
