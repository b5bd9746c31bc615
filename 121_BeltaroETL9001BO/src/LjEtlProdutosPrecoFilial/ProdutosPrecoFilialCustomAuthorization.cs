/*
 * Defines authorization attributes for update, insert, delete and query operations. The four plain
 * attributes grant every request without reading the principal or context. The four Auto
 * attributes pass their operation type and the fixed module name "Beltaro.ETL9001.BO" to
 * BeltaroAutorization.ValidateAuthorization. They also pass request headers, taken from a
 * LjEtlProdutosPrecoFilialDomainService when one can be found and from
 * ServiceHelper.GetHttpHeaders otherwise. Their public Authorize method runs the same check
 * outside the attribute pipeline by storing a domain service in a field and calling IsAuthorized
 * with a null principal and context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial {
    /// <summary>
    /// Grants every update request; the principal and context are never read.
    /// </summary>
    public class ProdutosPrecoFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class ProdutosPrecoFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class ProdutosPrecoFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class ProdutosPrecoFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class ProdutosPrecoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Set only by Authorize and kept across later calls on this instance; when non-null it
        /// takes precedence over any service the context supplies.
        /// </summary>
        private LjEtlProdutosPrecoFilialDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            // Falls back to the context. The null-conditional makes a null context, as Authorize
            // passes, give null rather than throw, and the as cast turns a service of another type
            // into null.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlProdutosPrecoFilialDomainService)) as LjEtlProdutosPrecoFilialDomainService;
            // Headers come from the domain service when one was found, else from the current HTTP
            // request; for example, Authorize() with no argument leaves both sources null and so
            // uses GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Overwrites the stored service on every call, so calling without an argument clears one
        /// stored earlier and the context lookup applies again.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoFilialDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same resolution as the update attribute, but asks ValidateAuthorization about Insert.
    /// </summary>
    public class ProdutosPrecoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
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
    /// Same resolution, checking Delete.
    /// </summary>
    public class ProdutosPrecoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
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
    /// Same resolution, checking Query; the plain and Auto query attributes can give different
    /// results for one request, since only this one consults ValidateAuthorization.
    /// </summary>
    public class ProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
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
