/*
 * Authorization attributes for VwLjEntFiscalImposto operations. The Delete and Query custom
 * attributes allow every request, while the four Auto attributes each send one operation type, a
 * fixed resource name and a header set to BeltaroAutorization.ValidateAuthorization. An Auto
 * attribute runs either when the framework calls IsAuthorized with its authorization context, or
 * through Authorize, which stores the given service in the instance field and then calls
 * IsAuthorized with null arguments. The headers come from the stored service first, then from a
 * service the context supplies, and otherwise from ServiceHelper.GetHttpHeaders().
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
    
    public class VwLjEntFiscalImpostoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for any principal and context, null included, so this attribute never
        /// denies a delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class VwLjEntFiscalImpostoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Like the Delete attribute above, it allows every query without looking at the principal
        /// or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class VwLjEntFiscalImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // BASEADO EM:
        // VwLjEntFiscalImpostoUpdateCustomAuthorizationAttribute
        // VwLjEntFiscalImpostoQueryCustomAuthorizationAttribute
        
        private LjEtlEntradas2DomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The lookup runs only when Authorize stored no service. When Authorize is the caller
            // the context is null, so no lookup happens. An object from GetService that is not an
            // LjEtlEntradas2DomainService also leaves null through the as cast.
            if(domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;
           
            // Example: Authorize() with no argument arrives here with no service, so
            // ValidateAuthorization checks Update on the fixed VwLjEntFiscal resource using
            // ServiceHelper.GetHttpHeaders(). With a service present, its Headers are sent
            // instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlEntradas2.VwLjEntFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        /// <summary>
        /// The field is written before IsAuthorized runs so that the call sees it. It stays on the
        /// instance afterwards, so later framework checks on the same instance use it, and calling
        /// with null clears a service stored earlier.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            _domainService = domainService;
           
            return IsAuthorized(null, null);
        }
    }
    
    public class VwLjEntFiscalImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // BASEADO EM:
        // VwLjEntFiscalImpostoInsertCustomAuthorizationAttribute
        
        private LjEtlEntradas2DomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same selection as the Update attribute: the stored service first, then one from the
            // context, else the HTTP headers.
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;
           
            // Only the operation type differs from its siblings; the resource name is the same
            // VwLjEntFiscal string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlEntradas2.VwLjEntFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            _domainService = domainService;
           
            return IsAuthorized(null, null);
        }
    }
    
    public class VwLjEntFiscalImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // BASEADO EM:
        // VwLjEntFiscalImpostoDeleteCustomAuthorizationAttribute
        // VwLjEntFiscalImpostoQueryCustomAuthorizationAttribute
        
        private LjEtlEntradas2DomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlEntradas2DomainService)) as LjEtlEntradas2DomainService;
           
            // Delete is validated against the same resource name, with headers chosen as in the
            // Update attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlEntradas2.VwLjEntFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        
        /// <summary>
        /// Stores the service, possibly null, and runs the delete check at once with a null
        /// principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            _domainService = domainService;
           
            return IsAuthorized(null, null);
        }
    }
    
    
    public class VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // Query check on the same resource. When neither the field nor the context yields a
            // service, the headers come from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlEntradas2.VwLjEntFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct entry point for the query check; the stored service replaces any earlier one and
        /// outlives this call.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlEntradas2DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
