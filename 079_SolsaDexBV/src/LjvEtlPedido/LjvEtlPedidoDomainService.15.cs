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
        /// The domain service is cached in a field on the attribute instance, so once it is set by
        /// Authorize or resolved from a context it is reused on later calls until Authorize
        /// replaces it.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is resolved from the authorization context only when none is cached yet;
            // a null context leaves it null, which forces the header check.
            this._domainService = this._domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService);
            
            // A domain service flagged IsSecure is allowed without any header check. Otherwise the
            // order permissions are validated against the service's headers, or against the
            // current HTTP headers when no service was found.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        
        /// <summary>
        /// Entry point for calling the check directly instead of through the RIA pipeline. Passing
        /// null clears any cached service, so the check falls back to the current HTTP headers.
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
            this._domainService = this._domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService);
            
            // Same rule as the insert check, but validated as a Delete against the same order
            // resource key.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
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
            this._domainService = this._domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService);
            
            // Same rule as the insert check, but validated as a Query; lookups share the resource
            // key used for insert and delete.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
