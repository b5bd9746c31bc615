using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9001.BO.LjEtlMoedas
{
    #region LjEtlMoedasDomainService - LjEtlMoedas

    /// <summary>
    /// Class-level rule for updates on LjEtlMoedas: it performs no check and always lets the call
    /// through, so any real permission check must come from the method-level Auto attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level insert rule for LjEtlMoedas; it always returns Allowed, so access depends on the
    /// method-level checks alone.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level delete rule for LjEtlMoedas; it always returns Allowed and reads neither the
    /// principal nor the context.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level query rule for LjEtlMoedas; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Method-level update check. It asks BeltaroAutorization for the Update right on the
    /// "Beltaro.ETL9001.BO" key, using the caller's request headers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        LjEtlMoedasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlMoedasDomainService)) as LjEtlMoedasDomainService) : null;
            // With a service, its Headers are used; without one, the headers come from
            // ServiceHelper.GetHttpHeaders for the current request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicit entry point for code that calls the check directly. Passing null clears any
        /// stored service, so the check falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMoedasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level insert check against "Beltaro.ETL9001.BO", with the same service lookup and
    /// header fallback as the update check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlMoedasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlMoedasDomainService)) as LjEtlMoedasDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, which may be null, before checking, so a service stored by an
        /// earlier call is replaced.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMoedasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level delete check against "Beltaro.ETL9001.BO".
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlMoedasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlMoedasDomainService)) as LjEtlMoedasDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing null makes the Delete right be judged on ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMoedasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level query check against "Beltaro.ETL9001.BO".
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlMoedasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlMoedasDomainService)) as LjEtlMoedasDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service, then runs IsAuthorized with no principal and no context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMoedasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    #endregion
}
