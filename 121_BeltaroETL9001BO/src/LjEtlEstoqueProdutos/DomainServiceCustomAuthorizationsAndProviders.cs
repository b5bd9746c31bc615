///Alterações neste arquivo serão perdidas em caso de uma nova geração de código.
using System;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9001.BO.LjEtlEstoqueProdutos;
namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    /// <summary>
    /// Classe resposável por fornecer a instância do DomainService "LjEtlEstoqueProdutosDomainService" ao DomainServiceFactory
    /// </summary>
    public class LjEtlEstoqueProdutosServiceProvider : IServiceProvider
    {
        /// <summary>
        /// The single domain service instance handed out by this provider; it is set once in the
        /// constructor and never replaced afterwards.
        /// </summary>
        private LjEtlEstoqueProdutosDomainService instance;

        /// <summary>
        /// Stores the given instance as is, so passing null here makes every later GetService call
        /// return null.
        /// </summary>
        public LjEtlEstoqueProdutosServiceProvider(LjEtlEstoqueProdutosDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is ignored entirely: asking for any type, even one unrelated to the domain
        /// service, yields the same stored instance, so a caller that needs a specific type must
        /// cast the result itself.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
#region Customizations - Caso a seguir é manual
    /// <summary>
    /// Update check for the entity set that grants every request; IsAuthorized returns Allowed
    /// without looking at the principal or the authorization context.
    /// </summary>
    public class EstoqueProdutosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Same unconditional grant as the update variant above, applied to inserts.
    /// </summary>
    public class EstoqueProdutosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Unconditional grant for deletes; the principal and the context are both ignored.
    /// </summary>
    public class EstoqueProdutosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Unconditional grant for queries, so a query guarded only by this check passes for any
    /// caller, including an anonymous principal.
    /// </summary>
    public class EstoqueProdutosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion Customizations - Caso a seguir é completamente gerado automaticamente

    #region Customizations (Entity Set Operation)
    /// <summary>
    /// Update check that hands the decision to ValidateAuthorization with the Update kind and the
    /// module name, using request headers taken from the domain service when one can be found.
    /// </summary>
    public class EstoqueProdutosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and left in place after that call returns, so any later IsAuthorized
        /// call on the same attribute instance uses it instead of asking the context.
        /// </summary>
        private LjEtlEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Lookup order: the stored service first, then the one the authorization context can
            // supply, and only then the raw HTTP headers of the current request.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The as cast turns a context result of some other type into null rather than
                // throwing; a null context, which is what Authorize passes, also gives null.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null;
            }
            // Example: Authorize() with no argument leaves both lookups null, so headers come from
            // ServiceHelper.GetHttpHeaders(); Authorize(service) uses service.Headers and does not
            // read the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code that checks permission directly rather than through the attribute
        /// pipeline; it passes a null principal and context, so the outcome depends only on the
        /// headers found.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert counterpart of the update check above; the lookup order is the same, and only the
    /// Insert kind differs.
    /// </summary>
    public class EstoqueProdutosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete counterpart; it uses the same stored, context, then HTTP header fallback with the
    /// Delete kind.
    /// </summary>
    public class EstoqueProdutosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query counterpart, passing the Query kind; the module name string is identical across all
    /// eight header-based checks in this file.
    /// </summary>
    public class EstoqueProdutosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Unconditional grant for updates on the single entity; IsAuthorized never consults the
    /// principal or the context.
    /// </summary>
    public class WEtlEstoqueProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert grant for the single entity, always Allowed.
    /// </summary>
    public class WEtlEstoqueProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete grant for the single entity, always Allowed.
    /// </summary>
    public class WEtlEstoqueProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query grant for the single entity, always Allowed.
    /// </summary>
    public class WEtlEstoqueProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    #endregion

    #region Customizations (Entity Operation)
    /// <summary>
    /// Entity-level update check. It follows the same lookup order as the entity-set variants
    /// (stored service, context service, then current HTTP headers) and passes the Update kind.
    /// </summary>
    public class WEtlEstoqueProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites any service stored by a previous call, with null as well, before the check
        /// runs.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Entity-level insert check; the same fallback chain applies, with the Insert kind.
    /// </summary>
    public class WEtlEstoqueProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Entity-level delete check; the same fallback chain applies, with the Delete kind.
    /// </summary>
    public class WEtlEstoqueProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Entity-level query check; the same fallback chain applies, with the Query kind.
    /// </summary>
    public class WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlEstoqueProdutosDomainService)) as LjEtlEstoqueProdutosDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling with no argument clears a service left by an earlier call, so the check falls
        /// back to the context and then to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEstoqueProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
}
