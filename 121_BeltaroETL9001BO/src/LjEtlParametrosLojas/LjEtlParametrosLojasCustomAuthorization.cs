/*
 * Declares eight authorization attributes for the store-parameter operations. Four of them grant
 * every request unconditionally. The other four are Auto variants that hand the decision for one
 * operation type (Update, Insert, Delete, Query) to BeltaroAutorization.ValidateAuthorization
 * under the module name "Beltaro.ETL9001.BO". Each Auto variant can run as an attribute, where the
 * context may supply the domain service, or through its public Authorize method, which stores the
 * given service in a field and then calls IsAuthorized with no principal or context. Request
 * headers come from the domain service when one is found, otherwise from
 * ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlParametrosLojas
{
    public class ParametrosLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Ignores both the principal and the context and always returns Allowed, so applying this
        /// attribute never blocks an update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept after it returns, so on any later IsAuthorized call on
        /// the same instance it takes precedence over the context's service.
        /// </summary>
        private LjEtlParametrosLojasDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // The context lookup runs only when no service was stored; with a null context, as
            // passed from Authorize, the service stays null.
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlParametrosLojasDomainService)) as LjEtlParametrosLojasDomainService;
            }
            // The header source is the domain service's Headers when a service was found,
            // otherwise ServiceHelper.GetHttpHeaders(). For example, Authorize() with no argument
            // leaves the field null, the null context yields no service, and so the HTTP headers
            // are used; Authorize(svc) uses svc.Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the attribute pipeline check Update permission directly; the result is
        /// whatever ValidateAuthorization returns for the chosen headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlParametrosLojasDomainService domainService = null)
        {
            // Must be set before IsAuthorized runs, because the null arguments below leave this
            // field as the only way to reach a domain service.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the Update variant, checking AuthorizationType.Insert.
    /// </summary>
    public class ParametrosLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlParametrosLojasDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlParametrosLojasDomainService)) as LjEtlParametrosLojasDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlParametrosLojasDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, checking AuthorizationType.Delete; passing null to Authorize also clears any
    /// service stored by an earlier call.
    /// </summary>
    public class ParametrosLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlParametrosLojasDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlParametrosLojasDomainService)) as LjEtlParametrosLojasDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlParametrosLojasDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, checking AuthorizationType.Query.
    /// </summary>
    public class ParametrosLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlParametrosLojasDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlParametrosLojasDomainService)) as LjEtlParametrosLojasDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlParametrosLojasDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
