/*
 * Defines update, insert, delete and query authorization attributes for LojaOperacaoFilial, each
 * in two forms. The plain forms return Allowed without reading the principal or the context. The
 * Auto forms pass an AuthorizationType, the module name "Beltaro.ETL9001.BO" and a set of headers
 * to BeltaroAutorization.ValidateAuthorization, and return its result. The headers come from a
 * LjEtlLojaOperacaoFilialDomainService when one is found, and otherwise from
 * ServiceHelper.GetHttpHeaders. A service is found either in a field set by an explicit Authorize
 * call or through the framework's authorization context. The four Auto classes differ only in the
 * AuthorizationType they pass.
 */
using System.Data.Common;
using System.Data.EntityClient;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlLojaOperacaoFilial
{
    /// <summary>
    /// The update grant here never reaches BeltaroAutorization, so no headers or module permission
    /// are consulted.
    /// </summary>
    public class LojaOperacaoFilialUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart of the plain form, again with no call to BeltaroAutorization.
    /// </summary>
    public class LojaOperacaoFilialInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart, returning Allowed whatever the caller or context.
    /// </summary>
    public class LojaOperacaoFilialDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart, returning Allowed whatever the caller or context.
    /// </summary>
    public class LojaOperacaoFilialQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// This attribute checks update permission for the Beltaro.ETL9001.BO module through
    /// BeltaroAutorization, using either the domain service's headers or the current HTTP headers.
    /// </summary>
    public class LojaOperacaoFilialUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaOperacaoFilialDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The null check on authorizationContext matters because Authorize passes null.
                // The as cast yields null when the context holds no
                // LjEtlLojaOperacaoFilialDomainService, which sends the call to the HTTP header
                // fallback below.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaOperacaoFilialDomainService))) as LjEtlLojaOperacaoFilialDomainService;
            }

            // Whether a service was found decides the header source: its Headers when present,
            // otherwise the current request's headers from GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the same check directly, outside the framework's attribute pipeline.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaOperacaoFilialDomainService domainService = null)
        {
            // The service is stored before the call because IsAuthorized gets no context from here
            // and can only read the field. Calling with the default null clears a service stored
            // by an earlier call.
            this._domainService = domainService;
            // For example, Authorize() with no argument leaves the field null and skips the
            // context lookup, so GetHttpHeaders supplies the headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert form of the Auto attribute: the same lookup order as the update form, validated as
    /// AuthorizationType.Insert.
    /// </summary>
    public class LojaOperacaoFilialInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize. IsAuthorized reads it first, before trying the
        /// context.
        /// </summary>
        private LjEtlLojaOperacaoFilialDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaOperacaoFilialDomainService))) as LjEtlLojaOperacaoFilialDomainService;
            }

            // Insert permission is checked for the same module name, with headers from the service
            // when one is found.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaOperacaoFilialDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete form: the same field, then context, then HTTP fallback.
    /// </summary>
    public class LojaOperacaoFilialDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlLojaOperacaoFilialDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaOperacaoFilialDomainService))) as LjEtlLojaOperacaoFilialDomainService;
            }

            // Only the AuthorizationType.Delete argument differs from the other Auto forms.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaOperacaoFilialDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query form: the same flow, validated as AuthorizationType.Query.
    /// </summary>
    public class LojaOperacaoFilialQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlLojaOperacaoFilialDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaOperacaoFilialDomainService))) as LjEtlLojaOperacaoFilialDomainService;
            }

            // With neither a stored nor a context service, query permission is judged on the HTTP
            // request's headers alone.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaOperacaoFilialDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }


}
