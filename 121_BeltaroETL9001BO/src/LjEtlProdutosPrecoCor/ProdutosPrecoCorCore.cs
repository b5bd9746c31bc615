namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor;
    using Beltaro.Tools;
    using System.Data.Common;
    using Beltaro.Data;
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows, whatever the principal or context. The header-based rule lives in
        /// the matching Auto attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows. Insert checks that depend on request headers are in the Insert Auto
        /// attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows. Delete checks that depend on request headers are in the Delete Auto
        /// attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows query operations on this entity at this level.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // Headers come from the domain service when one is known. Otherwise they come from the
            // current HTTP request through ServiceHelper. The authorization type and the
            // "Beltaro.ETL9001.BO" module name select the rule.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// This is the manual entry point used by the service methods. Passing null clears any
        /// stored service, so the check falls back to HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            // This overwrites any previously stored service, so each call checks against the
            // instance passed in.
            this._domainService = domainService;
            // The null principal and context mean the context lookup in IsAuthorized is never
            // reached. Only the assigned service, or the HTTP headers, decide the result.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Insert authorization type against the same module name. Headers come
            // from the service when known, otherwise from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// This is the manual entry point. The argument replaces the stored service, including
        /// replacing it with null.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        /// <summary>
        /// This is the same resolution order as the other Auto attributes: stored service, then
        /// context lookup, then HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Delete authorization type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// This is the manual entry point. It skips the context lookup by passing null context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        /// <summary>
        /// This is the same resolution order as the other Auto attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Query authorization type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// This is the manual entry point for the query check.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows. The header-based update rule for this entity is in the matching Auto
        /// attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        /// <summary>
        /// The order is stored service, then context lookup, then HTTP request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Update authorization type. It is called by
            // UpdatewProdutosPrecoCorLog's manual path through Authorize.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// The service passes itself here, so its own Headers are checked.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        /// <summary>
        /// This is the same resolution order as the Update variant.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Insert authorization type for log inserts.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// This is called from InsertwProdutosPrecoCorLog with that service instance.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        /// <summary>
        /// This is the same resolution order as the Update variant.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Delete authorization type for log deletes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// This is called from DeletewProdutosPrecoCorLog with that service instance.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        /// <summary>
        /// This is the same resolution order, using the Query authorization type below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // The Query type is checked against the same module name as the other operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows. The header check for this entity is in the Auto attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Update authorization type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Passing null here makes the check use the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Insert authorization type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Delete authorization type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosPrecoCorDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlProdutosPrecoCorDomainService)) as LjEtlProdutosPrecoCorDomainService : null;
            // This uses the Query authorization type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlProdutosPrecoCorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This always allows. There is no Auto attribute for this entity shown here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Autorização customizada para o serviço de domínio LjEtlProdutosPrecoCorDomainService.
    /// </summary>
    public class TabelasPrecoFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
