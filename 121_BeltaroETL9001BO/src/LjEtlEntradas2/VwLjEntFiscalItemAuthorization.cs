/*
 * Authorization attributes for VwLjEntFiscalItem operations. Four custom attributes allow every
 * update, insert, delete and query outright, while four Auto attributes each delegate one
 * operation type to BeltaroAutorization.ValidateAuthorization. An Auto attribute runs either when
 * the framework calls IsAuthorized with an authorization context, or when code calls Authorize,
 * which stores a domain service in the instance field and then calls IsAuthorized with null
 * arguments. The headers passed on come from that stored service, else from a service the context
 * supplies, else from ServiceHelper.GetHttpHeaders().
 */
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2 
{
    /// <summary>
    /// Códigos de Herança:
    /// Sempre que criar um método aqui que será usado em outro método, 
    /// acrescentar o código de herança referente
    /// </summary>
    
    public class VwLjEntFiscalItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every update regardless of principal or context, null included.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Allows every insert without any check.
    /// </summary>
    public class VwLjEntFiscalItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Allows every delete without any check.
    /// </summary>
    public class VwLjEntFiscalItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Allows every query without any check.
    /// </summary>
    public class VwLjEntFiscalItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class VwLjEntFiscalItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // BASEADO EM:
        // VwLjEntFiscalItemUpdateCustomAuthorizationAttribute
        // VwLjEntFiscalItemQueryCustomAuthorizationAttribute
        
        private LjEtlEntradas2DomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The context is read only when no service was stored. Authorize passes a null
            // context, so under Authorize a null field leads straight to the HTTP-header fallback.
            if(domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;
           
            // Sends Update with the same VwLjEntFiscal resource name that the VwLjEntFiscalImposto
            // attributes use, so both sets of attributes are checked against one resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlEntradas2.VwLjEntFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        /// <summary>
        /// Writes the field first so that IsAuthorized sees it. The value stays on the instance,
        /// and a later call without an argument resets it to null.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            _domainService = domainService;
           
            return IsAuthorized(null, null);
        }
    }
    
    public class VwLjEntFiscalItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // BASEADO EM:
        // VwLjEntFiscalItemInsertCustomAuthorizationAttribute
        
        private LjEtlEntradas2DomainService _domainService;
        
        /// <summary>
        /// The context is consulted only while no service is stored, so a service given to Authorize
        /// decides the headers used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;
           
            // Example: a framework call with no stored service and a context holding an
            // LjEtlEntradas2DomainService validates Insert with that service's Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlEntradas2.VwLjEntFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            // Storing happens before the check. Passing null here means the check always uses
            // ServiceHelper.GetHttpHeaders(), because the context argument is null.
            _domainService = domainService;
           
            return IsAuthorized(null, null);
        }
    }
    
    public class VwLjEntFiscalItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // BASEADO EM:
        // VwLjEntFiscalItemDeleteCustomAuthorizationAttribute
        // VwLjEntFiscalItemQueryCustomAuthorizationAttribute
        
        private LjEtlEntradas2DomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Same three-step choice of service as the Update attribute.
            if(domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;
           
            // Delete is checked on the shared resource name, and the result of
            // ValidateAuthorization is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlEntradas2.VwLjEntFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        /// <summary>
        /// Runs the delete check directly; the given service, or null, replaces whatever an earlier
        /// call stored.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            _domainService = domainService;
           
            return IsAuthorized(null, null);
        }
    }
    
    
    public class VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEntradas2DomainService _domainService;
        protected override AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal, 
            AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
              domainService = authorizationContext == null ? null : 
                authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;
            // With a service from the field or the context, its Headers are sent; otherwise the
            // request's HTTP headers are read through ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlEntradas2.VwLjEntFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct query check: the field is set before IsAuthorized reads it, and IsAuthorized
        /// receives null for both principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
