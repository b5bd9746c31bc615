/*
 * Supplies authorization attributes for update, insert, delete and query on the product-sheet
 * import domain service. The four Custom attributes grant every request without inspecting the
 * principal or context. The four Auto attributes pass the matching operation type, the module name
 * and a header set to a shared validator. Those headers come from a domain service when one can be
 * found, otherwise from the current HTTP request via ServiceHelper.GetHttpHeaders. Code can also
 * call Authorize directly, which stores the service in the instance before running the same check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlProdutosFichaImportacao {
    /// <summary>
    /// Returns Allowed for any principal and context, including null, so the update path runs no
    /// check here; the insert, delete and query variants below behave the same.
    /// </summary>
    public class ProdutosFichaImportacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class ProdutosFichaImportacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosFichaImportacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosFichaImportacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    

    
    public class ProdutosFichaImportacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        /// <summary>
        /// Holds the service last passed to Authorize, including null; since IsAuthorized reads it
        /// first, a later framework-driven check on the same instance uses this stored service
        /// ahead of the context.
        /// </summary>
        LjEtlProdutosFichaImportacaoDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            // Falls back to resolving the service from the context; when Authorize passes a null
            // context and no service is stored, domainService stays null.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosFichaImportacaoDomainService)) as LjEtlProdutosFichaImportacaoDomainService;
            // With no service found, headers are taken from the ambient HTTP request instead of
            // domainService.Headers, and the validator's result is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Entry point for running the check from code rather than through the attribute pipeline;
        /// overwriting the field before IsAuthorized(null, null) makes the passed service, or the
        /// HTTP headers when it is null, the only header source.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosFichaImportacaoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    public class ProdutosFichaImportacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        LjEtlProdutosFichaImportacaoDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosFichaImportacaoDomainService)) as LjEtlProdutosFichaImportacaoDomainService;
            // Same lookup order as the update variant, but validated as an Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosFichaImportacaoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ProdutosFichaImportacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        LjEtlProdutosFichaImportacaoDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosFichaImportacaoDomainService)) as LjEtlProdutosFichaImportacaoDomainService;
            // Same lookup order, validated as a Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosFichaImportacaoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    public class ProdutosFichaImportacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        LjEtlProdutosFichaImportacaoDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosFichaImportacaoDomainService)) as LjEtlProdutosFichaImportacaoDomainService;
            // Same lookup order, validated as a Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosFichaImportacaoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
