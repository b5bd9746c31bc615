/*
 * Defines authorization attributes for the query, insert, update and delete operations of the
 * domain service across three entity sets. The "Auto" variants call ValidateAuthorization with an
 * operation type, a fixed module string and request headers. Those headers come from the domain
 * service when one can be reached, and from the current HTTP request otherwise. Each Auto variant
 * runs either through the framework's IsAuthorized or directly through Authorize, which stores the
 * given service before running the same check. The variants without "Auto" return Allowed for
 * every request.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using System.Linq.Expressions;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    #region [EXEMPLO] - CUSTOM AUTHORIZATION

    //O QUE FAZ:
    // - Contém 1 atributo para cada tipo de método de acesso a domainservice (Query, Insert, Update e Delete)

    #region [TABELASPRECOFILIAL] - MÉTODOS DOMAINSERVICE

    #region [wTabelasPrecoFilial]

    public class TabelasPrecoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service handed in by Authorize. It stays null when only the framework invokes the
        /// attribute. It keeps its value after Authorize returns, so later checks on the same
        /// instance reuse it.
        /// </summary>
        LjEtlProdutosPrecoCorDomainService _domainService;

        /// <summary>
        /// Chooses where to read headers from and asks ValidateAuthorization for an Update
        /// decision. The principal argument is never read, so the outcome depends only on the
        /// headers and the operation type.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Prefers the service stored by Authorize over anything the context could supply.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Falls back to resolving the service from the context. The "as" cast yields null
                // rather than throwing when the context returns nothing or another type. A null
                // context, as passed by Authorize, skips the lookup entirely.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            // Example: when Authorize is called with no service, both the field and the context
            // are null, so the headers come from ServiceHelper.GetHttpHeaders(). When a service is
            // present, its Headers property is used instead. The module string is the same in
            // every attribute in this file.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check from code instead of through the attribute pipeline. The optional
        /// argument lets callers supply the service whose headers should be validated.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            // Must be assigned before IsAuthorized runs, because the null context passed next
            // leaves the field as the only way to reach a service.
            _domainService = domainService;
            // Both arguments are null: the principal is unused, and the null context stops the
            // lookup in IsAuthorized.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, but validates the Insert operation type.
    /// </summary>
    public class TabelasPrecoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and reused by any later IsAuthorized call on this instance.
        /// </summary>
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context or a non-matching service both leave domainService null here.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            // Headers fall back to the current HTTP request when no service was found.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            // Assigned first so the context-free call below can still find the service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, validating the Delete operation type.
    /// </summary>
    public class TabelasPrecoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the other Auto attributes: an optional service supplied through
        /// Authorize.
        /// </summary>
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            // Only the AuthorizationType argument distinguishes this from the update and insert
            // attributes. The module string and the header fallback are identical.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            _domainService = domainService;
            // With null contexts only the stored field can supply a service; otherwise
            // GetHttpHeaders is used.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, validating the Query operation type.
    /// </summary>
    public class TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Yields null when the context provides no LjEtlProdutosPrecoCorDomainService.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            // Example: a framework call whose context resolves the service reads that service's
            // Headers. A context that resolves nothing falls back to the HTTP request headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier Authorize call, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region [wProdutosPrecoCor]

    /// <summary>
    /// Grants every update request without reading the principal or the context. Unlike its Auto
    /// counterpart, it never calls ValidateAuthorization.
    /// </summary>
    public class wProdutosPrecoCorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Like the update variant, it approves every insert without calling ValidateAuthorization.
    /// </summary>
    public class wProdutosPrecoCorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Approves every delete unconditionally.
    /// </summary>
    public class wProdutosPrecoCorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Approves every query unconditionally; the principal and the context are ignored.
    /// </summary>
    public class wProdutosPrecoCorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for this entity set, with the same header fallback as the TabelasPrecoFilial
    /// attributes. It differs from the unconditional attribute above by actually calling
    /// ValidateAuthorization.
    /// </summary>
    public class wProdutosPrecoCorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service takes precedence, so the context is consulted only when Authorize
            // was not used or was given null.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            // Nothing in the arguments identifies the entity set. Only the operation type, the
            // module string and the headers are passed.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the same Update check.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for this entity set.
    /// </summary>
    public class wProdutosPrecoCorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service, then reuses IsAuthorized, so both paths share one decision.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for this entity set.
    /// </summary>
    public class wProdutosPrecoCorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            // Headers from the service win over the HTTP request whenever a service is found.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for this entity set.
    /// </summary>
    public class wProdutosPrecoCorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling with no argument validates against the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region [wProdutosPrecoCorLog]

    /// <summary>
    /// Update attribute for the log entity set that approves every request.
    /// </summary>
    public class wProdutosPrecoCorLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Approves every insert unconditionally.
    /// </summary>
    public class wProdutosPrecoCorLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Approves every delete unconditionally.
    /// </summary>
    public class wProdutosPrecoCorLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Approves every query unconditionally.
    /// </summary>
    public class wProdutosPrecoCorLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto update check for the log entity set. It keeps the same precedence: stored service
    /// first, then the context's service, then the HTTP headers.
    /// </summary>
    public class wProdutosPrecoCorLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto insert check for the log entity set.
    /// </summary>
    public class wProdutosPrecoCorLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, as sent by Authorize, leaves domainService null here.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto delete check for the log entity set.
    /// </summary>
    public class wProdutosPrecoCorLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The stored service persists after this call returns.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto query check for the log entity set.
    /// </summary>
    public class wProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlProdutosPrecoCorDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService)) as Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService;
            }
            // Example: with no stored service and a null context, the GetHttpHeaders() results go
            // to ValidateAuthorization with the Query type.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns whatever ValidateAuthorization decides; nothing here caches the result.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #endregion

    #endregion    
}
