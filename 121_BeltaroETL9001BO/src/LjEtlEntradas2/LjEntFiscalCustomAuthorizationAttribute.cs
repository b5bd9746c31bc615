/*
 * Authorization attributes for update, insert, delete and query on LjEntFiscal come in two sets.
 * The plain set grants every request and ignores both principal and context. The Auto set passes
 * the operation kind, the LjEntFiscal type name string and a header collection to
 * BeltaroAutorization.ValidateAuthorization, and returns whatever it answers. Headers come from a
 * domain service stored by Authorize, else from one taken from the authorization context, else
 * from ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{  
    /// <summary>
    /// Returns Allowed for any principal and context, so this attribute never refuses an update.
    /// </summary>
    public class LjEntFiscalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {   
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        } 
    }

    /// <summary>
    /// Same unconditional grant as the update variant, for inserts.
    /// </summary>
    public class LjEntFiscalInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {   
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Unconditional grant for deletes.
    /// </summary>
    public class LjEntFiscalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {   
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Unconditional grant for queries.
    /// </summary>
    public class LjEntFiscalQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {   
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delegates the update check to BeltaroAutorization. The framework can evaluate it as an
    /// attribute, or code can call it directly through Authorize.
    /// </summary>
    public class LjEntFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept afterwards. A later Authorize with no argument resets it
        /// to null, which lets the context or the HTTP headers be used again.
        /// </summary>
        private LjEtlEntradas2DomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service takes precedence; the context is consulted only when none was
            // stored.
            var domainService = this._domainService;
            // The as cast yields null when the context is absent or its provider returns another
            // type. A context built over LjEtlEntradas2ServiceProvider returns that provider's
            // single instance here.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;

            // With no domain service found, the headers come from ServiceHelper.GetHttpHeaders
            // instead of domainService.Headers. The operation kind and name string are fixed per
            // class.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                             "Beltaro.ETL9001.BO.LjEtlEntradas2.LjEntFiscal",
                                             domainService == null ?  ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Entry point for calls made in code. It stores the optional service in the field, then
        /// runs IsAuthorized with null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            this._domainService = domainService;
            // Because the context is null, Authorize() with no argument skips the context lookup
            // and validates with ServiceHelper.GetHttpHeaders.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same lookup order as the update variant, validating AuthorizationType.Insert.
    /// </summary>
    public class LjEntFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEntradas2DomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                             "Beltaro.ETL9001.BO.LjEtlEntradas2.LjEntFiscal",
                                             domainService == null ?  ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same lookup order, validating AuthorizationType.Delete.
    /// </summary>
    public class LjEntFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEntradas2DomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                             "Beltaro.ETL9001.BO.LjEtlEntradas2.LjEntFiscal",
                                             domainService == null ?  ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same lookup order, validating AuthorizationType.Query.
    /// </summary>
    public class LjEntFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEntradas2DomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                             "Beltaro.ETL9001.BO.LjEtlEntradas2.LjEntFiscal",
                                             domainService == null ?  ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
