/*
 * Declares authorization attributes for the EstoqueProdutos and WEtlEstoqueProduto entities, one
 * pair per operation: Update, Insert, Delete and Query. The plain attribute of each pair returns
 * Allowed without reading principal or context, so on methods that carry both, only the Auto
 * partner can deny. Each Auto attribute calls BeltaroAutorization.ValidateAuthorization with its
 * operation type, a fully qualified entity name string and a header set. The headers come from a
 * domain service when it has one and from ServiceHelper.GetHttpHeaders otherwise. The framework
 * reaches IsAuthorized through its own Authorize(principal, context), while the domain service
 * write methods call the public Authorize overload with themselves as argument.
 */
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    /// <summary>
    /// Atributos de autorização da Entidade EstoqueProdutos
    /// </summary>
    public class EstoqueProdutosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Ignores both arguments and returns Allowed for every call, so placing it on
        /// UpdateEstoqueProdutos adds no restriction of its own.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart with the same unconditional Allowed result.
    /// </summary>
    public class EstoqueProdutosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart; it also returns Allowed for any caller.
    /// </summary>
    public class EstoqueProdutosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart, likewise returning Allowed regardless of principal or context.
    /// </summary>
    public class EstoqueProdutosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Asks the shared authorization routine whether EstoqueProdutos may be updated.
    /// UpdateEstoqueProdutos builds a new instance and calls Authorize(this) when the framework has
    /// not already checked that operation.
    /// </summary>
    public class EstoqueProdutosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call on this instance; it is null if Authorize
        /// was never called on it.
        /// </summary>
        private LorveRexEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueProdutosDomainService)) as LorveRexEstoqueProdutosDomainService;

            // The entity name is a fixed string literal, so renaming or moving the EstoqueProdutos
            // class does not change what is checked. The ValidateAuthorization result is returned
            // unchanged, including its ErrorMessage, which UpdateEstoqueProdutos puts into its
            // DomainException.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code outside the framework pipeline. Calling it with no argument stores
        /// null, so the headers then come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexEstoqueProdutosDomainService domainService = null)
        {
            // Overwrites the field on each call, which clears a service left by an earlier call
            // when none is passed now.
            this._domainService = domainService;
            // Both arguments are null: the principal is never read, and the null context skips the
            // GetService lookup, so the stored service is the only source of domain-service
            // headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for EstoqueProdutos, called by InsertEstoqueProdutos; it matches the update
    /// attribute apart from passing AuthorizationType.Insert.
    /// </summary>
    public class EstoqueProdutosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueProdutosDomainService)) as LorveRexEstoqueProdutosDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for EstoqueProdutos, used by DeleteEstoqueProdutos; it differs only in passing
    /// AuthorizationType.Delete.
    /// </summary>
    public class EstoqueProdutosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueProdutosDomainService)) as LorveRexEstoqueProdutosDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for EstoqueProdutos, passing AuthorizationType.Query with the same header
    /// selection as the other Auto attributes.
    /// </summary>
    public class EstoqueProdutosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueProdutosDomainService)) as LorveRexEstoqueProdutosDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributos de autorização da Entidade WEtlEstoqueProduto
    /// </summary>
    public class WEtlEstoqueProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The WEtlEstoqueProduto plain attributes mirror the EstoqueProdutos ones: each returns
        /// Allowed for any principal and context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class WEtlEstoqueProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class WEtlEstoqueProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Sits on GetWEtlEstoqueProdutoCounting beside its Auto partner and, like the others, always
    /// allows.
    /// </summary>
    public class WEtlEstoqueProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for WEtlEstoqueProduto; it sends the WEtlEstoqueProduto type name, so
    /// ValidateAuthorization receives a different entity name than for EstoqueProdutos.
    /// </summary>
    public class WEtlEstoqueProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            // Without a stored service, and with a context that cannot supply this domain service
            // type, the as cast leaves null and the headers fall back to
            // ServiceHelper.GetHttpHeaders.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueProdutosDomainService)) as LorveRexEstoqueProdutosDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for WEtlEstoqueProduto, built and called by InsertWEtlEstoqueProduto.
    /// </summary>
    public class WEtlEstoqueProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueProdutosDomainService)) as LorveRexEstoqueProdutosDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for WEtlEstoqueProduto, built and called by DeleteWEtlEstoqueProduto.
    /// </summary>
    public class WEtlEstoqueProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueProdutosDomainService)) as LorveRexEstoqueProdutosDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for WEtlEstoqueProduto, carried by GetWEtlEstoqueProdutoCounting. When the
    /// framework evaluates it, _domainService is null unless Authorize was called on that instance,
    /// so GetService on the context supplies the service.
    /// </summary>
    public class WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexEstoqueProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueProdutosDomainService)) as LorveRexEstoqueProdutosDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Works like the EstoqueProdutos overloads: it stores the argument, even null, and
        /// evaluates with no principal or context.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexEstoqueProdutosDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
