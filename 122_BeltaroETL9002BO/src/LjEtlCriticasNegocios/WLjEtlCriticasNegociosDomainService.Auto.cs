/*
 * Defines authorization attributes for the WLjEtlCriticasNegocios resource, which is served by the
 * same LjEtlCriticasNegociosDomainService type. All four "Custom" attributes (Update, Insert,
 * Delete, Query) return Allowed without looking at the caller. The four "Auto" attributes each
 * send one AuthorizationType and the WLjEtlCriticasNegocios resource name to
 * BeltaroAutorization.ValidateAuthorization. A check first uses a service stored by Authorize,
 * then one found in the authorization context, and otherwise the headers from
 * ServiceHelper.GetHttpHeaders.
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
    /// Grants update access unconditionally; neither the principal nor the context is examined.
    /// </summary>
    public class WLjEtlCriticasNegociosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
                                                System.Security.Principal.IPrincipal principal,
                                                AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unconditional grant for inserts.
    /// </summary>
    public class WLjEtlCriticasNegociosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
                                                System.Security.Principal.IPrincipal principal,
                                                AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unconditional grant for deletes.
    /// </summary>
    public class WLjEtlCriticasNegociosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
                                                System.Security.Principal.IPrincipal principal,
                                                AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unconditional grant for queries.
    /// </summary>
    public class WLjEtlCriticasNegociosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
                                                System.Security.Principal.IPrincipal principal,
                                                AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks update rights on WLjEtlCriticasNegocios through BeltaroAutorization. The Insert,
    /// Delete and Query Auto attributes below repeat these steps with their own AuthorizationType.
    /// </summary>
    public class WLjEtlCriticasNegociosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize, which overwrites it on every call; a service found in a call's context
        /// is not kept here.
        /// </summary>
        LjEtlCriticasNegociosDomainService _domainService = null;

        /// <summary>
        /// Picks the service in order: the one stored by Authorize, then one taken from the context
        /// by GetService, then none. A null context, as Authorize always passes, skips the second
        /// step. The as cast turns an object of another type into null instead of throwing.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(
                                            System.Security.Principal.IPrincipal principal,
                                            AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCriticasNegociosDomainService)) as LjEtlCriticasNegociosDomainService;

            // The resource string differs from the LjEtlCriticasNegocios attributes only by its
            // leading W. The checks for the two resources are therefore told apart by this name,
            // not by the service type. With no service found, ServiceHelper.GetHttpHeaders
            // supplies the headers.
            var resultado = BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.WLjEtlCriticasNegocios", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return resultado;
        }

        /// <summary>
        /// Direct entry point for code that already holds a service. For example, Authorize(svc)
        /// validates with svc.Headers, and a later Authorize() resets the field to null so that the
        /// check reads ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCriticasNegociosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    public class WLjEtlCriticasNegociosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize, as in the update attribute.
        /// </summary>
        LjEtlCriticasNegociosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(
                                            System.Security.Principal.IPrincipal principal,
                                            AuthorizationContext authorizationContext)
        {
            // Same lookup order as the update attribute: stored service first, then the context.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCriticasNegociosDomainService)) as LjEtlCriticasNegociosDomainService;

            // Passes AuthorizationType.Insert with the WLjEtlCriticasNegocios resource name.
            var resultado = BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.WLjEtlCriticasNegocios", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return resultado;
        }

        /// <summary>
        /// The argument overwrites any service stored by an earlier call.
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
    public class WLjEtlCriticasNegociosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            var resultado = BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.WLjEtlCriticasNegocios", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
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
    public class WLjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlCriticasNegociosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(
                                            System.Security.Principal.IPrincipal principal,
                                            AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCriticasNegociosDomainService)) as LjEtlCriticasNegociosDomainService;

            // Passes AuthorizationType.Query; the header source is chosen as in the other Auto
            // attributes.
            var resultado = BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlCriticasNegocios.WLjEtlCriticasNegocios", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            return resultado;
        }

        /// <summary>
        /// Authorize() with no service makes the check use headers from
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
