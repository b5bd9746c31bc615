/*
 * Adds authorization attributes for the update, insert, delete and query operations of
 * RetornoPadraoConcentradorSAT; the partial class part has no members. The four plain attributes
 * allow everything. The four Auto attributes resolve a DadosPdvDSDomainService from the field set
 * by Authorize, then from the authorization context. They pass its Headers, or
 * ServiceHelper.GetHttpHeaders when neither yields a service, to
 * BeltaroAutorization.ValidateAuthorization along with the operation type and the entity's full
 * type name. Authorize is the entry point for calling a check directly: it stores its argument,
 * then calls IsAuthorized with null principal and context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class RetornoPadraoConcentradorSAT
    {

    }

    /// <summary>
    /// Always allows, because neither principal nor context is read; insert, delete and query below
    /// behave the same.
    /// </summary>
    public class RetornoPadraoConcentradorSATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoPadraoConcentradorSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoPadraoConcentradorSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoPadraoConcentradorSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Header-based update check; the three Auto classes after it differ only in the
    /// AuthorizationType they pass.
    /// </summary>
    public class RetornoPadraoConcentradorSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // The context is consulted only when the field is null, so a stored service always
            // takes precedence.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Example: a framework call with a null field and a context holding no such service
            // gives null here, so GetHttpHeaders supplies the headers for the Update check on
            // RetornoPadraoConcentradorSAT.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoPadraoConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Always overwrites the stored service; a null argument therefore discards it.
            this._domainService = domainService;
            // IsAuthorized gets a null context, so this path never consults the framework's
            // service lookup.
            return this.IsAuthorized(null, null);
        }
    }

    public class RetornoPadraoConcentradorSATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // The as cast makes a context entry of another type count as no service.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoPadraoConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The argument stays on the instance after the call and takes precedence over any
            // context service in later framework calls.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class RetornoPadraoConcentradorSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // The principal argument is unused; only the headers reach the check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoPadraoConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query version with the same lookup order.
    /// </summary>
    public class RetornoPadraoConcentradorSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetornoPadraoConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
