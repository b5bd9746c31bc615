using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.EntityClient;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlMoedas
{
    #region LjEtlMoedasDomainService - LjEtlMoedasConversao

    /// <summary>
    /// Class-level update rule for LjEtlMoedasConversao; it always returns Allowed, so only the
    /// Auto attributes below restrict access.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasConversaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level insert rule for LjEtlMoedasConversao; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasConversaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level delete rule for LjEtlMoedasConversao; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasConversaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level query rule for LjEtlMoedasConversao; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasConversaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Method-level update check for conversions. It resolves LjEtlMoedasDomainService and checks
    /// the key "Beltaro.ETL9001.BO", the same key the LjEtlMoedas checks use, so one grant covers
    /// both.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasConversaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlMoedasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlMoedasDomainService)) as LjEtlMoedasDomainService) : null;
            // Headers come from the domain service when there is one, otherwise from the current
            // HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point. The service given, or null, replaces the stored one before the check
        /// runs.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMoedasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level insert check for conversions, on the shared "Beltaro.ETL9001.BO" key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasConversaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
        /// Callers passing no argument get the HTTP-header fallback.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMoedasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level delete check for conversions, on the shared "Beltaro.ETL9001.BO" key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasConversaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlMoedasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlMoedasDomainService)) as LjEtlMoedasDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Resets the stored service to the argument, then checks with a null principal and a null
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMoedasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level query check for conversions, on the shared "Beltaro.ETL9001.BO" key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class MoedasConversaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlMoedasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlMoedasDomainService)) as LjEtlMoedasDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The result is whatever ValidateAuthorization returns for the Query right.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlMoedasDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    #endregion
}
