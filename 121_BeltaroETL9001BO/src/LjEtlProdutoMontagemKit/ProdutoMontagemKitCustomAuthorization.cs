/*
 * Authorization attributes for the update, insert, delete and query operations, in two groups. The
 * four plain attributes return Allowed for any principal and context, so applying one runs no
 * check. The four Auto attributes pass their operation kind, the module name and a set of request
 * headers to BeltaroAutorization.ValidateAuthorization, and return its result unchanged. The
 * headers come from an LjEtlProdutoMontagemKitDomainService if one is stored on the attribute or
 * found through the authorization context, and from ServiceHelper.GetHttpHeaders otherwise. Code
 * can also run an Auto check directly through Authorize, which stores the service it is given and
 * then calls IsAuthorized with a null principal and a null context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutoMontagemKit
{
    /// <summary>
    /// Update check with no condition: IsAuthorized below ignores both of its arguments.
    /// </summary>
    public class ProdutoMontagemKitUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart of the plain update attribute, with the same unconditional result.
    /// </summary>
    public class ProdutoMontagemKitInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart, which likewise returns Allowed without reading the principal or the
    /// context.
    /// </summary>
    public class ProdutoMontagemKitDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart, which allows every query it guards.
    /// </summary>
    public class ProdutoMontagemKitQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutoMontagemKitUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize writes this field, and nothing else clears it, so it keeps its value
        /// after Authorize returns. A later IsAuthorized call on the same instance uses it and
        /// skips the context lookup.
        /// </summary>
        private LjEtlProdutoMontagemKitDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutoMontagemKitDomainService)) as LjEtlProdutoMontagemKitDomainService : null;
            }
            
            // The validator receives the operation kind, the fixed module name
            // "Beltaro.ETL9001.BO" and the headers of the domain service when one is known.
            // Otherwise it receives the current HTTP headers, so the same check works inside and
            // outside a domain service call.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Lets code run the update check by hand. The null arguments make the lookup branch yield
        /// null, so the result depends only on the stored service or the HTTP headers. Calling it
        /// with no argument overwrites any earlier service with null: after Authorize(svc) then
        /// Authorize(), the second call is validated against ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutoMontagemKitDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update Auto attribute, validated as AuthorizationType.Insert.
    /// </summary>
    public class ProdutoMontagemKitInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutoMontagemKitDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The as cast gives null when the context holds no such service, and that null
                // selects the HTTP headers below.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutoMontagemKitDomainService)) as LjEtlProdutoMontagemKitDomainService : null;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlProdutoMontagemKitDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow again, validated as AuthorizationType.Delete.
    /// </summary>
    public class ProdutoMontagemKitDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutoMontagemKitDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutoMontagemKitDomainService)) as LjEtlProdutoMontagemKitDomainService : null;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlProdutoMontagemKitDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow, validated as AuthorizationType.Query. Its Authorize likewise replaces the stored
    /// service on each call.
    /// </summary>
    public class ProdutoMontagemKitQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutoMontagemKitDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutoMontagemKitDomainService)) as LjEtlProdutoMontagemKitDomainService : null;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlProdutoMontagemKitDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
