/*
 * Defines log-side authorization attributes with the same shape as the non-log ones: four plain
 * attributes for update, insert, delete and query that allow every request, and four Auto
 * attributes that call BeltaroAutorization.ValidateAuthorization. The Auto checks use exactly the
 * same inputs as their non-log counterparts: the same AuthorizationType values, the module name
 * "Beltaro.ETL9001.BO", and headers from LjEtlProdutosPrecoFilialDomainService or the HTTP
 * request. A log check and the matching non-log check therefore get the same answer for the same
 * headers. Authorize stores the given service and runs IsAuthorized with a null principal and
 * context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial {
    /// <summary>
    /// Allows every log update; nothing about the caller is inspected.
    /// </summary>
    public class ProdutosPrecoFilialLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class ProdutosPrecoFilialLogInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class ProdutosPrecoFilialLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class ProdutosPrecoFilialLogQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class ProdutosPrecoFilialLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Written only by Authorize and never reset by IsAuthorized, so a stored service keeps
        /// overriding the context on later pipeline checks of this instance.
        /// </summary>
        private LjEtlProdutosPrecoFilialDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            // Looked up from the context only when nothing is stored; with a null context, as from
            // Authorize, this yields null without throwing.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlProdutosPrecoFilialDomainService)) as LjEtlProdutosPrecoFilialDomainService;
            // Passes Update, not a log-specific type: a stored service sends its own Headers,
            // while no service and no context sends GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Replaces any earlier stored service, including with null, before checking.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilialDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert variant of the same lookup and call.
    /// </summary>
    public class ProdutosPrecoFilialLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlProdutosPrecoFilialDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlProdutosPrecoFilialDomainService)) as LjEtlProdutosPrecoFilialDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilialDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete variant; only the AuthorizationType argument differs.
    /// </summary>
    public class ProdutosPrecoFilialLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlProdutosPrecoFilialDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlProdutosPrecoFilialDomainService)) as LjEtlProdutosPrecoFilialDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilialDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query variant; like the others it resolves the non-log domain service type, so the context
    /// must supply that type for its headers to be used.
    /// </summary>
    public class ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlProdutosPrecoFilialDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlProdutosPrecoFilialDomainService)) as LjEtlProdutosPrecoFilialDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilialDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
