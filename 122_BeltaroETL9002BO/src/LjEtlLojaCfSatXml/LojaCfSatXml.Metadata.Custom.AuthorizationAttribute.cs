/*
 * Supplies the authorization checks for update, insert, delete and query on the LojaCfSatXml
 * entity. The four plain attributes grant every request without looking at the principal or
 * context. The four Auto attributes pass the operation type, the fully qualified entity name and a
 * set of headers to BeltaroAutorization.ValidateAuthorization, and return its result. Headers come
 * from the domain service found in the framework's authorization context. When the check is called
 * directly through Authorize, they come from the service handed in, or from
 * ServiceHelper.GetHttpHeaders when no service is given.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCfSatXml
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    
    /// <summary>
    /// Returns Allowed for any principal and context; the Insert, Delete and Query variants below
    /// behave the same way.
    /// </summary>
    public class LojaCfSatXmlUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class LojaCfSatXmlInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class LojaCfSatXmlDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class LojaCfSatXmlQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class LojaCfSatXmlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize so the later IsAuthorized(null, null) call can
        /// reach it; the value stays until the next Authorize call replaces it.
        /// </summary>
        private LjEtlLojaCfSatXmlDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context means the call came from Authorize, so the stored field is used;
            // otherwise the service is resolved from the context, and a failed lookup or cast
            // yields null.
            var domainService = (authorizationContext == null ? _domainService : (authorizationContext.GetService(typeof(LjEtlLojaCfSatXmlDomainService)) as LjEtlLojaCfSatXmlDomainService));
            // The entity name string is the same in all four Auto attributes and only the
            // AuthorizationType differs; with no domain service, headers come from
            // ServiceHelper.GetHttpHeaders instead of domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.ETL9002.BO.LjEtlLojaCfSatXml.LojaCfSatXml", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        /// <summary>
        /// Lets code outside the attribute pipeline run the same check; calling it with no argument
        /// stores null, so headers are read from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaCfSatXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public class LojaCfSatXmlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaCfSatXmlDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = (authorizationContext == null ? _domainService : (authorizationContext.GetService(typeof(LjEtlLojaCfSatXmlDomainService)) as LjEtlLojaCfSatXmlDomainService));
            // Same as the Update variant, except the check is made for AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.ETL9002.BO.LjEtlLojaCfSatXml.LojaCfSatXml", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(LjEtlLojaCfSatXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public class LojaCfSatXmlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaCfSatXmlDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = (authorizationContext == null ? _domainService : (authorizationContext.GetService(typeof(LjEtlLojaCfSatXmlDomainService)) as LjEtlLojaCfSatXmlDomainService));
            // Same as the Update variant, except the check is made for AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.ETL9002.BO.LjEtlLojaCfSatXml.LojaCfSatXml", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(LjEtlLojaCfSatXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public class LojaCfSatXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaCfSatXmlDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = (authorizationContext == null ? _domainService : (authorizationContext.GetService(typeof(LjEtlLojaCfSatXmlDomainService)) as LjEtlLojaCfSatXmlDomainService));
            // Same as the Update variant, except the check is made for AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.ETL9002.BO.LjEtlLojaCfSatXml.LojaCfSatXml", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(LjEtlLojaCfSatXmlDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
