/*
 * Defines the authorization attributes for three entity sets of the LjEtlProdutosPrecoFilial2
 * domain service. Each plain attribute returns Allowed without reading the principal or the
 * context, so placing it on a domain operation adds no restriction. Each Auto attribute asks
 * BeltaroAutorization.ValidateAuthorization about one operation type on the resource name
 * "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial". It passes header data from a
 * domain service when one is reachable, and from ServiceHelper.GetHttpHeaders() otherwise. An Auto
 * attribute runs either through the framework, which supplies an AuthorizationContext, or through
 * Authorize, which the domain service calls with itself and which passes a null context.
 */
using System.Security;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    #region ProdutosPrecoFilial
    /// <summary>
    /// Update check for ProdutosPrecoFilial that never denies: IsAuthorized returns Allowed for any
    /// principal and context, including null ones.
    /// </summary>
    public class ProdutosPrecoFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart of the update attribute above, with the same unconditional Allowed
    /// result.
    /// </summary>
    public class ProdutosPrecoFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart, which grants every request without inspecting its arguments.
    /// </summary>
    public class ProdutosPrecoFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart, which grants every request.
    /// </summary>
    public class ProdutosPrecoFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This checks update permission on the resource
    /// "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial", using the caller's
    /// headers.
    /// </summary>
    public class ProdutosPrecoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the most recent Authorize call. It stays on the instance
        /// afterwards, so a later IsAuthorized on the same instance uses it before trying any
        /// context lookup. It is null when Authorize was given no service or was never called.
        /// </summary>
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;

            // Headers come from the resolved service when there is one. When there is no service,
            // they come from ServiceHelper.GetHttpHeaders(); for example, Authorize() called with
            // no argument leaves both the field and the context null. The result of
            // ValidateAuthorization is returned unchanged, so a denial carries whatever
            // ErrorMessage that method sets.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial", domainService.IsNull()  ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code that runs outside the framework's own authorization pass. It stores
        /// the service and then calls IsAuthorized with a null principal and a null context. The
        /// lookup through the context is therefore skipped, and only the given service or the HTTP
        /// headers feed the check.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Resolves the service the same way as the update Auto attribute, but validates
    /// AuthorizationType.Insert.
    /// </summary>
    public class ProdutosPrecoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service from the last Authorize call, read first by IsAuthorized.
        /// </summary>
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Falls back to the context's service only when Authorize stored none. When the call
            // comes from Authorize the context is null, so this yields null.
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;

            // Insert permission on the ProdutosPrecoFilial resource name, with the headers chosen
            // as in the update attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial", domainService.IsNull()  ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the check with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant of the Auto attribute: it validates AuthorizationType.Delete on the same
    /// resource name.
    /// </summary>
    public class ProdutosPrecoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial", domainService.IsNull()  ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query variant of the Auto attribute; it validates AuthorizationType.Query and otherwise
    /// behaves like the update variant.
    /// </summary>
    public class ProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial", domainService.IsNull()  ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region ProdutosPrecoFilialLog
    /// <summary>
    /// ProdutosPrecoFilialLog update attribute; it returns Allowed unconditionally, like the
    /// ProdutosPrecoFilial ones.
    /// </summary>
    public class ProdutosPrecoFilialLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert attribute for ProdutosPrecoFilialLog; always Allowed.
    /// </summary>
    public class ProdutosPrecoFilialLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete attribute for ProdutosPrecoFilialLog; always Allowed.
    /// </summary>
    public class ProdutosPrecoFilialLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query attribute for ProdutosPrecoFilialLog; always Allowed.
    /// </summary>
    public class ProdutosPrecoFilialLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Log update Auto attribute. Its service resolution and header choice match the
    /// ProdutosPrecoFilial Auto attributes.
    /// </summary>
    public class ProdutosPrecoFilialLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;

            // The resource string passed here is the ProdutosPrecoFilial one, so a log update
            // consults the Update permission on that resource name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial", domainService.IsNull()  ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Log insert Auto attribute, which validates AuthorizationType.Insert against the same
    /// resource name.
    /// </summary>
    public class ProdutosPrecoFilialLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial", domainService.IsNull()  ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// InsertProdutosPrecoFilialLog calls this with the domain service itself whenever the
        /// framework is not dispatching that operation.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Log delete Auto attribute, which validates AuthorizationType.Delete.
    /// </summary>
    public class ProdutosPrecoFilialLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial", domainService.IsNull()  ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Log query Auto attribute, which validates AuthorizationType.Query.
    /// </summary>
    public class ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoFilial2DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecoFilial2DomainService)) as LjEtlProdutosPrecoFilial2DomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial", domainService.IsNull()  ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, possibly null, and runs the query check with no principal or
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilial2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region WEtlProdutosPrecoFilial
    /// <summary>
    /// WEtlProdutosPrecoFilial update attribute; it returns Allowed whatever it is given.
    /// </summary>
    public class WEtlProdutosPrecoFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// WEtlProdutosPrecoFilial insert attribute; always Allowed.
    /// </summary>
    public class WEtlProdutosPrecoFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// WEtlProdutosPrecoFilial delete attribute; always Allowed.
    /// </summary>
    public class WEtlProdutosPrecoFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}
