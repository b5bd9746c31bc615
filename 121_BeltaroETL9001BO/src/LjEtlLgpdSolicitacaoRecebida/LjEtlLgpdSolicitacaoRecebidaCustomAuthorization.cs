/*
 * Provides authorization attributes for the LgpdSolicitacaoLoja and LgpdSolicitacaoRecebida
 * entities, one per operation (Update, Insert, Delete and Query), in two kinds. The plain
 * attributes return Allowed without looking at anything. The Auto attributes pass the operation
 * type, a fixed entity name and a set of request headers to
 * BeltaroAutorization.ValidateAuthorization, and return its result. The headers come from a domain
 * service when one is found, and otherwise from ServiceHelper.GetHttpHeaders(). The domain service
 * is taken first from a value stored by the public Authorize method, then from the
 * AuthorizationContext's service lookup.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida
{
    /// <summary>
    /// Grants every update on LgpdSolicitacaoLoja: principal and context are ignored and no header
    /// check runs.
    /// </summary>
    public class LgpdSolicitacaoLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every insert on LgpdSolicitacaoLoja unconditionally; the header-checked form is the
    /// Insert Auto attribute below.
    /// </summary>
    public class LgpdSolicitacaoLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every delete on LgpdSolicitacaoLoja without inspecting principal or context.
    /// </summary>
    public class LgpdSolicitacaoLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every query on LgpdSolicitacaoLoja without inspecting principal or context.
    /// </summary>
    public class LgpdSolicitacaoLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks update permission on LgpdSolicitacaoLoja against the caller's request headers,
    /// through BeltaroAutorization.
    /// </summary>
    public class LgpdSolicitacaoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize; once non-null it takes priority over the context lookup in
        /// every later check on this instance.
        /// </summary>
        private LjEtlLgpdSolicitacaoRecebidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdSolicitacaoRecebidaDomainService)) as LjEtlLgpdSolicitacaoRecebidaDomainService;
            }
            // Example: no stored service and a context that supplies the domain service sends that
            // service's Headers; with neither, the ambient request headers are sent instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida.LgpdSolicitacaoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code call the check by hand, outside the RIA pipeline. Passing null clears any
        /// stored service, so the check then reads the ambient HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoRecebidaDomainService domainService = null)
        {
            // This always overwrites the stored service, even with null, so one explicit call
            // changes what later pipeline checks on this instance use.
            _domainService = domainService;
            // Null principal and context make the ?. lookup yield null, so only the stored service
            // or the ambient headers can supply headers here.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LgpdSolicitacaoLoja; the lookup order is the same as in the update variant,
    /// and the check passes AuthorizationType.Insert.
    /// </summary>
    public class LgpdSolicitacaoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Read first by IsAuthorized; when it is set, the AuthorizationContext is not consulted at
        /// all.
        /// </summary>
        private LjEtlLgpdSolicitacaoRecebidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdSolicitacaoRecebidaDomainService)) as LjEtlLgpdSolicitacaoRecebidaDomainService;
            }
            // Example: Authorize(svc) sends svc.Headers; Authorize() stores null and, with a null
            // context, sends ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida.LgpdSolicitacaoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoRecebidaDomainService domainService = null)
        {
            // Overwrites the field even with null, so a later pipeline check on this instance uses
            // whatever was last passed here.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LgpdSolicitacaoLoja, passing AuthorizationType.Delete with the same entity
    /// name as the other Loja variants.
    /// </summary>
    public class LgpdSolicitacaoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoRecebidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The as cast gives null rather than throwing when the context returns nothing or
                // an object of another type.
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdSolicitacaoRecebidaDomainService)) as LjEtlLgpdSolicitacaoRecebidaDomainService;
            }
            // Whatever ValidateAuthorization returns is passed back unchanged, whether the caller
            // is the pipeline or Authorize.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida.LgpdSolicitacaoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoRecebidaDomainService domainService = null)
        {
            // Replaces any service stored by an earlier call on the same instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LgpdSolicitacaoLoja, passing AuthorizationType.Query.
    /// </summary>
    public class LgpdSolicitacaoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoRecebidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdSolicitacaoRecebidaDomainService)) as LjEtlLgpdSolicitacaoRecebidaDomainService;
            }
            // Only AuthorizationType.Query and the entity name set this class apart from its Loja
            // siblings.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida.LgpdSolicitacaoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoRecebidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Grants every update on LgpdSolicitacaoRecebida without any check.
    /// </summary>
    public class LgpdSolicitacaoRecebidaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every insert on LgpdSolicitacaoRecebida without any check.
    /// </summary>
    public class LgpdSolicitacaoRecebidaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every delete on LgpdSolicitacaoRecebida without any check.
    /// </summary>
    public class LgpdSolicitacaoRecebidaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every query on LgpdSolicitacaoRecebida without any check.
    /// </summary>
    public class LgpdSolicitacaoRecebidaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Header-based update check for LgpdSolicitacaoRecebida. It looks up the domain service and
    /// falls back to the request headers in the same way as the LgpdSolicitacaoLoja variants.
    /// </summary>
    public class LgpdSolicitacaoRecebidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the Loja variants: it is set by Authorize and read before the context
        /// lookup.
        /// </summary>
        private LjEtlLgpdSolicitacaoRecebidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdSolicitacaoRecebidaDomainService)) as LjEtlLgpdSolicitacaoRecebidaDomainService;
            }
            // The entity name ends in LgpdSolicitacaoRecebida, so this permission is checked apart
            // from the Loja one, even though both use the same domain service type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida.LgpdSolicitacaoRecebida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoRecebidaDomainService domainService = null)
        {
            _domainService = domainService;
            // Context and principal are null, so the result depends only on the stored service or
            // the ambient headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LgpdSolicitacaoRecebida, passing AuthorizationType.Insert.
    /// </summary>
    public class LgpdSolicitacaoRecebidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoRecebidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdSolicitacaoRecebidaDomainService)) as LjEtlLgpdSolicitacaoRecebidaDomainService;
            }
            // Example: a context whose GetService returns null and no stored service lead to
            // ServiceHelper.GetHttpHeaders() being sent.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida.LgpdSolicitacaoRecebida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoRecebidaDomainService domainService = null)
        {
            // Stores null when called without an argument, which clears a service left by an
            // earlier Authorize.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LgpdSolicitacaoRecebida, passing AuthorizationType.Delete.
    /// </summary>
    public class LgpdSolicitacaoRecebidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoRecebidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdSolicitacaoRecebidaDomainService)) as LjEtlLgpdSolicitacaoRecebidaDomainService;
            }
            // Headers come from the domain service whenever one was resolved, never from both
            // sources at once.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida.LgpdSolicitacaoRecebida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoRecebidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LgpdSolicitacaoRecebida, passing AuthorizationType.Query.
    /// </summary>
    public class LgpdSolicitacaoRecebidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoRecebidaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdSolicitacaoRecebidaDomainService)) as LjEtlLgpdSolicitacaoRecebidaDomainService;
            }
            // A service stored earlier by Authorize wins over the one the pipeline's context would
            // supply.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida.LgpdSolicitacaoRecebida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoRecebidaDomainService domainService = null)
        {
            // The stored value persists after this call returns and affects later checks on the
            // same instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
