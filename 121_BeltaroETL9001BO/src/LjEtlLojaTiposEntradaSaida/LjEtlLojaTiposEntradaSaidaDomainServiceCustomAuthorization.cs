/*
 * Defines per-operation authorization attributes for the LojaTiposEntradaSaida data. Four of them
 * grant Update, Insert, Delete and Query outright. The four Auto variants instead pass the
 * operation type and the fixed module name "Beltaro.ETL9001.BO" to
 * BeltaroAutorization.ValidateAuthorization. An Auto variant is run either by the framework
 * through IsAuthorized, or directly through Authorize, which stores a domain service and re-enters
 * IsAuthorized with no principal or context. The headers it checks come from the stored service
 * first, then from a service resolved from the context, then from ServiceHelper.GetHttpHeaders().
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTiposEntradaSaida
{
    /// <summary>
    /// Grants every update request: IsAuthorized ignores the principal and context and returns
    /// Allowed. The Insert, Delete and Query attributes below do the same for their operations.
    /// </summary>
    public class LojaTiposEntradaSaidaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTiposEntradaSaidaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTiposEntradaSaidaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTiposEntradaSaidaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTiposEntradaSaidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service last passed to Authorize. It stays set after that call, so a later
        /// framework call to IsAuthorized on the same instance uses it instead of the context.
        /// Calling Authorize() with no argument clears it back to null.
        /// </summary>
        private LjEtlLojaTiposEntradaSaidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service takes precedence. The context is searched only when none is
            // stored, and a null context skips the lookup. The as-cast gives null if the resolved
            // service is not this type.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTiposEntradaSaidaDomainService)) as LjEtlLojaTiposEntradaSaidaDomainService;
            }

            // Both branches check Update for the same module and differ only in where the headers
            // come from. For example, Authorize() with no argument gives a null field and a null
            // context, so the check uses ServiceHelper.GetHttpHeaders().
            return domainService == null
            ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", ServiceHelper.GetHttpHeaders())
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService.Headers);
        }

        /// <summary>
        /// Entry point for calling code. Because principal and context are passed as null, the
        /// result depends only on the headers, taken from domainService when one is given.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTiposEntradaSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same resolution order as the Update variant, but it validates AuthorizationType.Insert.
    /// </summary>
    public class LojaTiposEntradaSaidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaTiposEntradaSaidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTiposEntradaSaidaDomainService)) as LjEtlLojaTiposEntradaSaidaDomainService;
            }

            return domainService == null
            ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", ServiceHelper.GetHttpHeaders())
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaTiposEntradaSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same resolution order as the Update variant, but it validates AuthorizationType.Delete.
    /// </summary>
    public class LojaTiposEntradaSaidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaTiposEntradaSaidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTiposEntradaSaidaDomainService)) as LjEtlLojaTiposEntradaSaidaDomainService;
            }

            return domainService == null
            ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", ServiceHelper.GetHttpHeaders())
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaTiposEntradaSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same resolution order as the Update variant, but it validates AuthorizationType.Query.
    /// </summary>
    public class LojaTiposEntradaSaidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaTiposEntradaSaidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTiposEntradaSaidaDomainService)) as LjEtlLojaTiposEntradaSaidaDomainService;
            }

            return domainService == null
            ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", ServiceHelper.GetHttpHeaders())
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaTiposEntradaSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
