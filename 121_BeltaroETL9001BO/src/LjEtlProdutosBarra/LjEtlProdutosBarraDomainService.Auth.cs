/*
 * Defines authorization attributes for the update, insert, delete and query operations of
 * LjEtlProdutosBarraDomainService. The four plain attributes grant every request without
 * inspecting the principal or context. The four Auto variants pass the matching AuthorizationType
 * and the fixed module name "Beltaro.ETL9001.BO" to BeltaroAutorization.ValidateAuthorization.
 * They take the headers to check from a domain service: first the one stored by Authorize, then
 * one resolved from the authorization context, and finally the current HTTP headers from
 * ServiceHelper when neither exists.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlProdutosBarra
{
    /// <summary>
    /// Returns Allowed for any principal and context, so the decorated update operation runs with
    /// no check.
    /// </summary>
    public  class ProdutosBarraUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    /// <summary>
    /// Like the update attribute, it grants every insert without a check.
    /// </summary>
    public  class ProdutosBarraInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    /// <summary>
    /// Grants every delete without a check.
    /// </summary>
    public  class ProdutosBarraDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    /// <summary>
    /// Grants every query without a check.
    /// </summary>
    public  class ProdutosBarraQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public  class ProdutosBarraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service last given to Authorize. It is never cleared, so a later framework
        /// call to IsAuthorized on this same instance also uses it.
        /// </summary>
        private LjEtlProdutosBarraDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // Lookup order: stored service, then the context's service provider, then the raw HTTP
            // headers.
            if(domainService == null)
            {
                // A null context, which Authorize always passes, skips GetService. `as` yields
                // null when the registered service is not a LjEtlProdutosBarraDomainService, which
                // leads to the header fallback.
                domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(LjEtlProdutosBarraDomainService)) as LjEtlProdutosBarraDomainService);
            }
            
            // Returns ValidateAuthorization's result unchanged. The service's Headers are
            // preferred over ServiceHelper.GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Runs the check directly from code. Calling Authorize() with no argument overwrites any
        /// stored service with null. With a null context, the check then reads
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosBarraDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update variant, but it validates AuthorizationType.Insert.
    /// </summary>
    public  class ProdutosBarraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosBarraDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(LjEtlProdutosBarraDomainService)) as LjEtlProdutosBarraDomainService);
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlProdutosBarraDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update variant, but it validates AuthorizationType.Delete.
    /// </summary>
    public  class ProdutosBarraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosBarraDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(LjEtlProdutosBarraDomainService)) as LjEtlProdutosBarraDomainService);
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlProdutosBarraDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update variant, but it validates AuthorizationType.Query.
    /// </summary>
    public  class ProdutosBarraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosBarraDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
            {
                domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(LjEtlProdutosBarraDomainService)) as LjEtlProdutosBarraDomainService);
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlProdutosBarraDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
