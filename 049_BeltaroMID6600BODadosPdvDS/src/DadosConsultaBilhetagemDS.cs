/*
 * Declares authorization attributes for DadosConsultaBilhetagem: four plain attributes grant
 * Update, Insert, Delete and Query with no check, and two Auto attributes, for Update and Insert,
 * defer to BeltaroAutorization.ValidateAuthorization. Each Auto attribute takes the request
 * headers from a DadosPdvDSDomainService, stored by Authorize or found in the authorization
 * context, and from ServiceHelper.GetHttpHeaders when there is none, then returns the central
 * result as is.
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
    /// Classe de autorização da operação UpdateDadosConsultaBilhetagem
    /// </summary>
    public class DadosConsultaBilhetagemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal and context go unused, so every caller is granted Update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação InsertDadosConsultaBilhetagem
    /// </summary>
    public class DadosConsultaBilhetagemInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Classe de autorização da operação DeleteDadosConsultaBilhetagem
    /// </summary>
    public class DadosConsultaBilhetagemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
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
    /// Classe de autorização da operação QueryDadosConsultaBilhetagem
    /// </summary>
    public class DadosConsultaBilhetagemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query is granted to every caller; the Auto attributes in this file cover only Update and
        /// Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação UpdateDadosConsultaBilhetagem
    /// </summary>
    public class DadosConsultaBilhetagemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Lookup order is the stored field first, then the context; the null context that
            // Authorize passes skips the lookup altogether.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Example: a framework call whose context holds the service gives
            // ValidateAuthorization(Update, "...DadosConsultaBilhetagem", service.Headers, false);
            // with neither a stored nor a context service, GetHttpHeaders() supplies the headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaBilhetagem", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the field and runs the check at once; Authorize() with no argument always
        /// lands on the HTTP-header path.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação InsertDadosConsultaBilhetagem
    /// </summary>
    public class DadosConsultaBilhetagemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // As in Update, a service set by an earlier Authorize call takes priority over the
            // context.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Identical to the Update check except for AuthorizationType.Insert.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaBilhetagem", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing a service makes the check use its Headers; passing nothing clears any stored
        /// one.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
