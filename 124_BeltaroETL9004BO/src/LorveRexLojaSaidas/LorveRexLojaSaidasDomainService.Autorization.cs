/*
 * Defines authorization attributes for the LojaSaidas domain service. The Auto variants call
 * BeltaroAutorization.ValidateAuthorization with an operation type and a fixed resource name. They
 * take the request headers from the domain service when one can be found, and from
 * ServiceHelper.GetHttpHeaders otherwise. The framework can run them through IsAuthorized with a
 * context. They can also be called directly through Authorize, which stores the service in a field
 * and then calls IsAuthorized with null arguments so the stored field is read. The non-Auto
 * variants return Allowed without any check.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Data.Objects;
using System.Data.SqlClient;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using SolsaDex.EDM;
using System.Data.Metadata.Edm;
using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace Beltaro.ETL9004.BO.LorveRexLojaSaidas
{
    #region "definicao de atributos de autorizacao temporarios"
    /// <summary>
    /// Select check on the LojaSaidasOrigem resource, usable both as an attribute and by a direct
    /// call to Authorize.
    /// </summary>
    public class LojaSaidasOrigemQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read only when IsAuthorized gets a null context, so it has no
        /// effect on checks the framework runs with a context.
        /// </summary>
        private LorveRexLojaSaidasDomainService _domainService;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// A non-null context always wins: the service is resolved from it and the field is
			// ignored. If the context holds no LorveRexLojaSaidasDomainService, the as-cast gives
			// null.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
            // A null service sends the check to ServiceHelper.GetHttpHeaders. For example,
            // Authorize() with no argument leaves the field null and reads the HTTP headers, while
            // Authorize(svc) reads svc.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidasOrigem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
        {
			// The field keeps this value after the call, so a later IsAuthorized with a null
			// context reuses the last service passed here.
			_domainService = domainService;
			// The null context is what makes IsAuthorized read the field just set instead of
			// asking a context for the service.
			return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Returns Allowed for any principal and context without reading headers. The Insert, Delete
    /// and Query attributes below behave the same way.
    /// </summary>
    public class LojaSaidasProdutoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither argument is read, so a null principal or context still gives Allowed.
            return AuthorizationResult.Allowed;
        }
    }
    public class LojaSaidasProdutoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LojaSaidasProdutoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Also returns Allowed unconditionally, like the three attributes above.
    /// </summary>
    public class LojaSaidasProdutoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Resolves the service the same way as the Origem attribute, but checks Update against the
    /// LojaSaidas resource.
    /// </summary>
    public class LojaSaidasProdutoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LorveRexLojaSaidasDomainService _domainService;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The context takes priority over the field stored by Authorize.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check on the LojaSaidas resource, with the same service and header resolution.
    /// </summary>
    public class LojaSaidasProdutoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LorveRexLojaSaidasDomainService _domainService;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check on the LojaSaidas resource, with the same service and header resolution.
    /// </summary>
    public class LojaSaidasProdutoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LorveRexLojaSaidasDomainService _domainService;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
        {
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Select check on the LojaSaidas resource, with the same service and header resolution.
    /// </summary>
    public class LojaSaidasProdutoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LorveRexLojaSaidasDomainService _domainService;
    
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
        {
			_domainService = domainService;
			// Null arguments route IsAuthorized to the field set on the previous line.
			return IsAuthorized(null, null);
        }
    }
    #endregion
}
