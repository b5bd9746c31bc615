namespace SolsaDex.BV.LjvEtlPedido
{
    using Beltaro.Data;
    using System.Data.Common;
    using System;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.Composition;
    using Beltaro.Business.Tools;
    using System.ComponentModel.DataAnnotations;


    /// <summary>
    /// Atributo de autorização para inclusão de LjvPedidoPgtoRateio
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class LjvPedidoPgtoRateioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlPedidoDomainService _domainService = null;
        
        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService);
            
            // A domain service flagged IsSecure is allowed without any header check. Otherwise the
            // order permissions are validated against the service's headers, or against the
            // current HTTP headers when no service was found.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Entry point for calling the check directly instead of through the RIA pipeline. Passing
        /// null clears any stored service, so the check falls back to the current HTTP headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            // Both arguments are null on purpose: the principal is never read, and a null context
            // stops IsAuthorized from overwriting the service just assigned.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorização para exclusão de LjvPedidoPgtoRateio
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class LjvPedidoPgtoRateioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlPedidoDomainService _domainService = null;
        
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService);
            
            // Same rule as the insert check, but validated as a Delete against the same order
            // resource key.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorização para consulta de LjvPedidoPgtoRateio
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class LjvPedidoPgtoRateioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlPedidoDomainService _domainService = null;
        
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService);
            
            // Same rule as the insert check, but validated as a Query; lookups share the resource
            // key used for insert and delete.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
