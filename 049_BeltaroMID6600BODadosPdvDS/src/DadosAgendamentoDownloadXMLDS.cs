using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Classe de autorização da operação InsertDadosAgendamentoDownloadXML
    /// </summary>
    public class DadosAgendamentoDownloadXMLInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Held across calls on this instance. Once a service is found, it is reused and the
        /// context is not read again until Authorize overwrites the field.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The lookup runs only while the field is null. A null context, as Authorize passes,
            // keeps it null, so the check below uses ServiceHelper.GetHttpHeaders().
            if (this._domainService == null)
                this._domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The record type is a string literal, so renaming the entity class does not change
            // what is checked. The held service's headers take precedence over GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoDownloadXML", (this._domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Runs the same Insert check from code outside the attribute pipeline. Calling it with no
        /// argument clears any held service, so headers then come from GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação DeleteDadosAgendamentoDownloadXML
    /// </summary>
    public class DadosAgendamentoDownloadXMLDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same flow as the Insert check, asking with the Delete operation kind.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoDownloadXML", (this._domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação QueryDadosAgendamentoDownloadXML
    /// </summary>
    public class DadosAgendamentoDownloadXMLQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same flow again, asking with the Query operation kind.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoDownloadXML", (this._domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
