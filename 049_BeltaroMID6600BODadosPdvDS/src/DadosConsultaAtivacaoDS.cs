/*
 * Declares authorization attributes for the four DadosConsultaAtivacao operations, in two forms.
 * The plain attributes grant every call outright, while each Auto attribute sends its operation
 * kind, the entity name and a set of request headers to BeltaroAutorization.ValidateAuthorization
 * and returns that verdict unchanged. Headers come from a DadosPdvDSDomainService when one is at
 * hand, either passed to Authorize or found in the framework's authorization context, and
 * otherwise from ServiceHelper.GetHttpHeaders. Authorize lets code run the check directly: it
 * stores its argument and then calls IsAuthorized with no principal and no context.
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
    /// Classe de autorização da operação UpdateDadosConsultaAtivacao
    /// </summary>
    public class DadosConsultaAtivacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor the context is read, so Update is granted to any caller,
        /// signed in or not, and no headers are looked at.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação InsertDadosConsultaAtivacao
    /// </summary>
    public class DadosConsultaAtivacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional grant as the Update attribute above, here for Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação DeleteDadosConsultaAtivacao
    /// </summary>
    public class DadosConsultaAtivacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete is granted the same way, whatever the caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação QueryDadosConsultaAtivacao
    /// </summary>
    public class DadosConsultaAtivacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query is granted the same way; any check for these operations runs only in the Auto
        /// attributes below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da operação UpdateDadosConsultaAtivacao
    /// </summary>
    public class DadosConsultaAtivacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // The as cast yields null when the context holds no DadosPdvDSDomainService, and such
            // a call then takes its headers from ServiceHelper.GetHttpHeaders.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The Auto classes in this file differ only in the AuthorizationType passed here; all
            // four send the same entity name, and the result is returned as it comes back.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaAtivacao", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Entry point for code outside the attribute pipeline. Example: Authorize() stores null,
        /// IsAuthorized finds a null field and a null context, and the headers come from
        /// ServiceHelper.GetHttpHeaders(); Authorize(svc) sends svc.Headers instead.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The field is overwritten on every call, so passing null clears a service stored by
            // an earlier call.
            this._domainService = domainService;
            // Null principal and context are accepted because IsAuthorized never reads the
            // principal and tests the context for null before using it.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação InsertDadosConsultaAtivacao
    /// </summary>
    public class DadosConsultaAtivacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // A stored service wins; the context is asked only when the field is null.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same flow as Update, with AuthorizationType.Insert.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaAtivacao", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stores the argument before the check so IsAuthorized can read it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação DeleteDadosConsultaAtivacao
    /// </summary>
    public class DadosConsultaAtivacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same flow, with AuthorizationType.Delete.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaAtivacao", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da operação QueryDadosConsultaAtivacao
    /// </summary>
    public class DadosConsultaAtivacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same flow, with AuthorizationType.Query.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaAtivacao", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument here leaves only the HTTP-header fallback, since the context passed
            // below is also null.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
