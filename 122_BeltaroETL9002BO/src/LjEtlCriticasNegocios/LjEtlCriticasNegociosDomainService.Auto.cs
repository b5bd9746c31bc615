/*
 * Defines authorization attributes for the LjEtlCriticasNegocios entity. The Insert, Delete and
 * Query "Custom" attributes let every request through without checking anything. The four "Auto"
 * attributes each pass one AuthorizationType (Update, Insert, Delete or Query) and a fixed
 * resource name to BeltaroAutorization.ValidateAuthorization, along with HTTP headers. Those
 * headers come from a LjEtlCriticasNegociosDomainService when one is available and from
 * ServiceHelper.GetHttpHeaders otherwise. The framework runs the check through the overridden
 * IsAuthorized, and code can run the same check directly through the public Authorize method.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    #region Autorizacoes


    /// <summary>
    /// Grants insert access unconditionally: the principal and the context are ignored, so every
    /// caller passes.
    /// </summary>
    public class LjEtlCriticasNegociosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
                                                System.Security.Principal.IPrincipal principal, 
                                                AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant as the insert attribute, applied to deletes.
    /// </summary>
    public class LjEtlCriticasNegociosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
                                                System.Security.Principal.IPrincipal principal,
                                                AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant, for queries; no identity or header is read.
    /// </summary>
    public class LjEtlCriticasNegociosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
                                                System.Security.Principal.IPrincipal principal,
                                                AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Checks update rights through BeltaroAutorization. The Insert, Delete and Query Auto
    /// attributes below follow the same steps and differ only in the AuthorizationType they pass.
    /// </summary>
    public class LjEtlCriticasNegociosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        LjEtlCriticasNegociosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(
                                            System.Security.Principal.IPrincipal principal,
                                            AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCriticasNegociosDomainService)) as LjEtlCriticasNegociosDomainService;

            // The resource string is the entity's full type name written as text, so renaming the
            // class does not change it. When neither the field nor the context yields a service,
            // the headers come from ServiceHelper.GetHttpHeaders instead of a service's Headers.
            var resultado = BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.LjEtlCriticasNegocios", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return resultado;
        }

        /// <summary>
        /// Runs the check from code rather than through the framework. IsAuthorized receives a null
        /// context, so the context lookup is skipped. Authorize(service) validates with
        /// service.Headers, while Authorize() stores null and falls back to
        /// ServiceHelper.GetHttpHeaders. The stored value stays in the field until the next
        /// Authorize call.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCriticasNegociosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    public class LjEtlCriticasNegociosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize, as in the update attribute.
        /// </summary>
        LjEtlCriticasNegociosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(
                                            System.Security.Principal.IPrincipal principal,
                                            AuthorizationContext authorizationContext)
        {
            // A service stored by Authorize takes priority over one from the context. The lookup
            // uses an as cast, so an object of another type gives null instead of an exception.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCriticasNegociosDomainService)) as LjEtlCriticasNegociosDomainService;

            // Same as the update check except that it passes AuthorizationType.Insert.
            var resultado = BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.LjEtlCriticasNegocios", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return resultado;
        }

        /// <summary>
        /// The argument replaces any service stored by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCriticasNegociosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Delete variant of the Auto check.
    /// </summary>
    public class LjEtlCriticasNegociosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlCriticasNegociosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(
                                            System.Security.Principal.IPrincipal principal,
                                            AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCriticasNegociosDomainService)) as LjEtlCriticasNegociosDomainService;

            // Passes AuthorizationType.Delete with the same resource name and header fallback.
            var resultado = BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.LjEtlCriticasNegocios", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return resultado;
        }

        public AuthorizationResult Authorize(LjEtlCriticasNegociosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Query variant of the Auto check.
    /// </summary>
    public class LjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlCriticasNegociosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(
                                            System.Security.Principal.IPrincipal principal,
                                            AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCriticasNegociosDomainService)) as LjEtlCriticasNegociosDomainService;

            var resultado = BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.LjEtlCriticasNegocios", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return resultado;
        }

        /// <summary>
        /// Authorize() with no service makes the query check read headers from
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCriticasNegociosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }


    #endregion
}
