/*
 * Declares the terminal-level counterparts of the store-parameter authorization attributes. Four
 * of them have an IsAuthorized that always returns Allowed, whatever the principal or context. The
 * other four are Auto attributes that each pass one fixed AuthorizationType, with the module name
 * "Beltaro.ETL9001.BO", to BeltaroAutorization.ValidateAuthorization. The Auto attributes get
 * their headers from an LjEtlParametrosLojasDomainService, the same service type the store
 * attributes use. They take it first from a field filled by Authorize, then from the authorization
 * context, and fall back to ServiceHelper.GetHttpHeaders when neither yields one.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlParametrosLojas
{
    public class ParametrosLojaTerminalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed unconditionally; neither argument is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosLojaTerminalInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosLojaTerminalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosLojaTerminalQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosLojaTerminalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to the last Authorize call; it is null until then, and
        /// Authorize() without an argument resets it to null.
        /// </summary>
        private LjEtlParametrosLojasDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service wins over the context: the context's GetService is consulted only
            // when the field is null.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The as cast yields null if the context returns no service or one of another
                // type, which sends the call to the HTTP header fallback.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlParametrosLojasDomainService)) as LjEtlParametrosLojasDomainService;
            }
            // Only the header source changes between paths; the operation type and module name are
            // fixed. For example, used as an attribute with a context that supplies the service,
            // the attribute validates that service's Headers for Update.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Public entry for an explicit Update check; with the default null argument, the check
        /// relies solely on the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlParametrosLojasDomainService domainService = null)
        {
            this._domainService = domainService;
            // Both arguments are null because ValidateAuthorization receives only headers, so the
            // principal is never consulted.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the Update variant, validating AuthorizationType.Insert.
    /// </summary>
    public class ParametrosLojaTerminalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
    /// Same flow, validating AuthorizationType.Delete.
    /// </summary>
    public class ParametrosLojaTerminalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
    /// Same flow, validating AuthorizationType.Query; the returned AuthorizationResult is passed
    /// through unchanged.
    /// </summary>
    public class ParametrosLojaTerminalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

        /// <summary>
        /// As in the other Auto attributes, the stored service stays in the field after this call
        /// returns.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlParametrosLojasDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
