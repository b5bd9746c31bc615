/*
 * Authorization attributes for the update, insert, delete and query operations of
 * LjEtlCtbLxImpostoTipoDomainService come in two sets. The four plain Custom attributes return
 * Allowed for every caller and make no check. Each of the four Auto attributes picks a domain
 * service, either one handed to Authorize or one found in the authorization context. It passes
 * that service's headers, or the current HTTP request's headers when no service is found, to
 * BeltaroAutorization.ValidateAuthorization along with its operation type and the module name. The
 * partial declarations at the end apply all four Auto attributes to the domain service class,
 * since attributes on partial declarations merge onto one type.
 */
using System;
using System.Linq.Expressions;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxImpostoTipo
{
    /// <summary>
    /// Update attribute whose check never denies: IsAuthorized returns Allowed whatever principal
    /// or context it gets, null included.
    /// </summary>
    public class CtbLxImpostoTipoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Overrides of Attribute

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion
    }


    /// <summary>
    /// Insert attribute that returns Allowed for any principal and context.
    /// </summary>
    public class CtbLxImpostoTipoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Overrides of Attribute

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion
    }


    /// <summary>
    /// Delete attribute that returns Allowed for any principal and context.
    /// </summary>
    public class CtbLxImpostoTipoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Overrides of Attribute

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion
    }


    /// <summary>
    /// Query attribute that returns Allowed for any principal and context.
    /// </summary>
    public class CtbLxImpostoTipoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Overrides of Attribute

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion
    }



    /// <summary>
    /// Checks Update through BeltaroAutorization; the other Auto attributes below differ from it
    /// only in the AuthorizationType they pass.
    /// </summary>
    public class CtbLxImpostoTipoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Variables

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlCtbLxImpostoTipoDomainService _domainService;

        #endregion

        #region Overrides of Attribute

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxImpostoTipoDomainService)) as LjEtlCtbLxImpostoTipoDomainService;

            // Update is checked for the "Beltaro.ETL9001.BO" module. The headers come from the
            // domain service when one is known, otherwise from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO",
                         domainService == null
                             ? ServiceHelper.GetHttpHeaders()
                             : domainService.Headers);
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Runs the check directly rather than through the framework. The given service, or null,
        /// replaces the stored one, and then IsAuthorized runs with no principal and no context.
        /// With null the context lookup yields nothing, so the headers come from
        /// ServiceHelper.GetHttpHeaders(). The stored service stays set after the call, so later
        /// IsAuthorized calls on this instance use it until Authorize is called again.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbLxImpostoTipoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion
    }


    public class CtbLxImpostoTipoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Variables

        /// <summary>
        /// Holds the service last passed to Authorize; it is null until then, or after Authorize is
        /// called with no argument.
        /// </summary>
        private LjEtlCtbLxImpostoTipoDomainService _domainService;

        #endregion

        #region Overrides of Attribute

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same order as the Update attribute: the stored service comes first, then the
            // context's service if the context holds one of this type.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxImpostoTipoDomainService)) as LjEtlCtbLxImpostoTipoDomainService;

            // Validates Insert for the same module, with the headers chosen as in the Update
            // attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO",
                         domainService == null
                             ? ServiceHelper.GetHttpHeaders()
                             : domainService.Headers);
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Works like Update's Authorize. For example, Authorize() with no argument clears the
        /// stored service and validates Insert against the current HTTP request's headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbLxImpostoTipoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion
    }


    public class CtbLxImpostoTipoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Variables

        /// <summary>
        /// Service last passed to Authorize; a null value makes IsAuthorized fall back to the
        /// context lookup.
        /// </summary>
        private LjEtlCtbLxImpostoTipoDomainService _domainService;

        #endregion

        #region Overrides of Attribute

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service wins; the context lookup runs only when none is stored and a
            // context was given.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxImpostoTipoDomainService)) as LjEtlCtbLxImpostoTipoDomainService;

            // Validates Delete; the headers come from the found service, otherwise from the HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO",
                         domainService == null
                             ? ServiceHelper.GetHttpHeaders()
                             : domainService.Headers);
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Stores the argument, replacing any earlier service, then validates Delete with no
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbLxImpostoTipoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion
    }


    public class CtbLxImpostoTipoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Variables

        /// <summary>
        /// Service last passed to Authorize, or null.
        /// </summary>
        private LjEtlCtbLxImpostoTipoDomainService _domainService;

        #endregion

        #region Overrides of Attribute

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Picks the service the same way as the other Auto attributes, stored first and the
            // context second.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxImpostoTipoDomainService)) as LjEtlCtbLxImpostoTipoDomainService;

            // Validates Query for the module; with no service found, the current HTTP request's
            // headers are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO",
                         domainService == null
                             ? ServiceHelper.GetHttpHeaders()
                             : domainService.Headers);
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Stores the argument and validates Query. Passing a service makes its Headers the source,
        /// so the check can run where no HTTP request is present.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbLxImpostoTipoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion
    }

    #region Partial Class LjEtlCtbLxImpostoTipoDomainService

    [CtbLxImpostoTipoUpdateCustomAuthorizationAuto()]
    public partial class LjEtlCtbLxImpostoTipoDomainService
    {
    }

    [CtbLxImpostoTipoInsertCustomAuthorizationAuto()]
    public partial class LjEtlCtbLxImpostoTipoDomainService
    {
    }

    [CtbLxImpostoTipoDeleteCustomAuthorizationAuto()]
    public partial class LjEtlCtbLxImpostoTipoDomainService
    {
    }

    [CtbLxImpostoTipoQueryCustomAuthorizationAuto()]
    public partial class LjEtlCtbLxImpostoTipoDomainService
    {
    }

    #endregion
}
