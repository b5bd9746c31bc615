namespace Beltaro.ETL9001.BO.LjEtlClassifFiscal
{
    using global::System.Linq;
    using global::System.ComponentModel.DataAnnotations;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ServiceModel.DomainServices.EntityFramework;
    using global::System.ServiceModel.DomainServices.Hosting;
    using global::System.ServiceModel.DomainServices.Server;
    using global::System.Security;
    using global::System.Security.Principal;
    using global::System.Transactions;
    using global::Beltaro.Business.Tools;
    using global::Beltaro.Tools;
    using global::System.Collections;

    public class ClassifFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClassifFiscalDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(LjEtlClassifFiscalDomainService)) as LjEtlClassifFiscalDomainService : null;
            }
            // Without a resolved domain service the headers come from the current HTTP request;
            // otherwise the service's own Headers are checked against the insert permission for
            // this module.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code call the insert check directly; passing null clears the stored service, and
        /// with no context given, the check then falls back to the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClassifFiscalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ClassifFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClassifFiscalDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(LjEtlClassifFiscalDomainService)) as LjEtlClassifFiscalDomainService : null;
            }
            // Same fallback as the insert check, but validated against the delete permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Direct entry point for the delete check; the given service, or null, replaces any stored
        /// one.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClassifFiscalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ClassifFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClassifFiscalDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(LjEtlClassifFiscalDomainService)) as LjEtlClassifFiscalDomainService : null;
            }
            // Same fallback as the insert check, but validated against the query permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Direct entry point for the query check; the given service, or null, replaces any stored
        /// one.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClassifFiscalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
