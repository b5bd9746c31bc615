using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.EntityClient;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    #region ControleSaldoStDomainService - ControleSaldoSt

    /// <summary>
    /// Class-level update rule for ControleSaldoSt; it always returns Allowed, so the real check
    /// sits in ControleSaldoStUpdateCustomAuthorizationAutoAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level insert rule for ControleSaldoSt; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level delete rule for ControleSaldoSt; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level query rule for ControleSaldoSt; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Method-level update check. Unlike the currency checks, it uses the entity-specific key
    /// "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoSt", so rights are granted per entity here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Typed as LjEtlNfeDomainService, so the context lookup finds only that service type; any
        /// other type yields null and the check uses the HTTP headers.
        /// </summary>
        LjEtlNfeDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService) : null;
            // Changing this key string changes which permission the service checks; it must match
            // the key registered for ControleSaldoSt.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoSt", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The argument, null included, replaces the stored service, so a stale service is not
        /// reused.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level insert check on the ControleSaldoSt key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlNfeDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolution happens only when the field is empty and a context is given.
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoSt", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With no argument, the Insert right is judged on the current request's HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level delete check on the ControleSaldoSt key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlNfeDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoSt", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service, then evaluates with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level query check on the ControleSaldoSt key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlNfeDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoSt", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns the permission service's verdict for Query.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    #endregion

    #region ControleSaldoStDomainService - ControleSaldoStUf

    /// <summary>
    /// Class-level update rule for ControleSaldoStUf; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level insert rule for ControleSaldoStUf; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUfInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level delete rule for ControleSaldoStUf; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Class-level query rule for ControleSaldoStUf; it always returns Allowed.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// Method-level update check on its own key, "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoStUf",
    /// separate from ControleSaldoSt, so a right on one entity does not grant the other.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlNfeDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService) : null;
            // Headers come from the service, or from ServiceHelper.GetHttpHeaders when no service
            // is known.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoStUf", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Replaces the stored service with the argument before checking.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level insert check on the ControleSaldoStUf key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlNfeDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoStUf", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing null forces the HTTP-header path.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level delete check on the ControleSaldoStUf key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlNfeDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoStUf", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Evaluates the Delete right with a null principal and a null context after storing the
        /// service.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Method-level query check on the ControleSaldoStUf key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class ControleSaldoStUfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlNfeDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext != null) ? (authorizationContext.GetService(typeof(LjEtlNfeDomainService)) as LjEtlNfeDomainService) : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoStUf", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, then returns the Query verdict.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlNfeDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    #endregion

    #region LjEtlNfeDomainService

    /// <summary>
    /// Provides the set of authorization rules defined for the <see cref="LjEtlNfeDomainService"/> DomainService class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class LjEtlNfeDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Override that determines whether the current user is permitted access.
        /// </summary>
        /// <param name="principal">The security principal for the current user.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns>Returns <see cref="AuthorizationResult.Allowed"/> if access is permitted.  Otherwise, returns <see cref="AuthorizationResult"/> describing the reason for denial.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service-wide rule never denies, so access control for LjEtlNfeDomainService
            // rests on the method-level attributes.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

}
