/*
 * Attributes that gate update, insert, delete and query on LjEntFiscalItem. Four return Allowed
 * unconditionally; the four Auto ones take their result from
 * BeltaroAutorization.ValidateAuthorization. An Auto check picks its headers in a fixed order: a
 * service stored by Authorize, then a service obtained from the authorization context, then
 * ServiceHelper.GetHttpHeaders. Authorize is the in-code path: it saves its argument on the
 * instance and runs IsAuthorized with no principal and no context, so only the stored service or
 * the helper can supply headers there.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{  
    /// <summary>
    /// Grants updates regardless of input; principal and context are not read.
    /// </summary>
    public class LjEntFiscalItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {   
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        } 
    }

    /// <summary>
    /// Insert grant with no condition.
    /// </summary>
    public class LjEntFiscalItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {   
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Delete grant with no condition.
    /// </summary>
    public class LjEntFiscalItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {   
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Query grant with no condition.
    /// </summary>
    public class LjEntFiscalItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {   
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto update check. Its outcome is exactly the AuthorizationResult returned by
    /// ValidateAuthorization, whether allowed or not.
    /// </summary>
    public class LjEntFiscalItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Per-instance state written by Authorize and read by every later IsAuthorized call on the
        /// same instance, including calls from the framework.
        /// </summary>
        private LjEtlEntradas2DomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // When no service is stored, it falls back to the context's service provider, guarding
            // against a null context.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;

            // A null test on the resolved service chooses the header argument. The operation kind
            // and name string are constants of this class.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                             "Beltaro.ETL9001.BO.LjEtlEntradas2.LjEntFiscal",
                                             domainService == null ?  ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// The default argument of null is allowed. The result then rests on
        /// ServiceHelper.GetHttpHeaders, because the context passed below is null.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            this._domainService = domainService;
            // Reuses the override so that the direct path and the attribute path share one lookup
            // and one validation.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Like the update Auto check, but validating AuthorizationType.Insert.
    /// </summary>
    public class LjEntFiscalItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
    /// Validates AuthorizationType.Delete in the same way.
    /// </summary>
    public class LjEntFiscalItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
    /// Validates AuthorizationType.Query in the same way.
    /// </summary>
    public class LjEntFiscalItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
