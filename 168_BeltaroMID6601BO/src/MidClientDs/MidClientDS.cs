/*
 * Declares RIA Services authorization attributes for MidClientDs: one for the domain service
 * itself, and, for the DadosCheck and DadosRetorno resources, plain attributes that return Allowed
 * for any request plus Auto attributes that call BeltaroAutorization.ValidateAuthorization. An
 * Auto attribute takes the MidClientDsDomainService passed to Authorize, or else the one
 * AuthorizationContext.GetService supplies. It validates that service's Headers, or
 * ServiceHelper.GetHttpHeaders() when no service is found, against a resource name and an
 * operation type. Authorize stores its argument in a field and then calls IsAuthorized with a null
 * principal and a null context, so on that path the field is the only source of a service.
 */
namespace Beltaro.MID6601.BO.MidClientDs {
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.MID6601.EDM;
    
    
    /// <summary>
    /// Applies to the domain service as a whole and returns Allowed without reading the principal
    /// or the context.
    /// </summary>
    public class MidClientDsDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
                 return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// DadosCheck update requests are always allowed, and the insert, delete and query attributes
    /// that follow behave the same way.
    /// </summary>
    public class DadosCheckUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
                 return AuthorizationResult.Allowed;
        }
    }
    
    public class DadosCheckInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
                 return AuthorizationResult.Allowed;
        }
    }
    
    public class DadosCheckDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
                 return AuthorizationResult.Allowed;
        }
    }
    
    public class DadosCheckQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
                 return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unlike the plain DadosCheck attributes, this one makes a real authorization call.
    /// </summary>
    public class DadosCheckUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Set by Authorize and kept on the instance. While non-null, it takes precedence over the
        /// context's service.
        /// </summary>
        private MidClientDsDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if ((domainService == null)) {
                // A null context, as Authorize passes, skips GetService and leaves the service
                // null.
                domainService = ((MidClientDsDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService))));
            }
            // When no service is found, for example after Authorize() with no argument, the
            // headers come from ServiceHelper.GetHttpHeaders(). The operation is Update and the
            // resource is MidClientDs.DadosCheck.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidClientDs.DadosCheck", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null) {
            // Overwrites the field on each call, so Authorize(null) clears a service set by an
            // earlier call.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public class DadosCheckInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidClientDsDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if ((domainService == null)) {
                domainService = ((MidClientDsDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService))));
            }
            // Identical to the update variant except for AuthorizationType.Insert.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidClientDs.DadosCheck", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// The argument defaults to null, so a bare call can validate only through the header
        /// helper.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public class DadosCheckDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidClientDsDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if ((domainService == null)) {
                domainService = ((MidClientDsDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService))));
            }
            // Performs the delete check for DadosCheck, using the same lookup and fallback.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidClientDs.DadosCheck", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    public class DadosCheckQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidClientDsDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if ((domainService == null)) {
                domainService = ((MidClientDsDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService))));
            }
            // Performs the query check. The lookup and fallback match the other DadosCheck Auto
            // attributes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidClientDs.DadosCheck", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null) {
            this._domainService = domainService;
            // Runs IsAuthorized with null arguments, so only the stored field can supply a
            // service.
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// The plain DadosRetorno attributes return Allowed for every request.
    /// </summary>
    public class DadosRetornoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
                 return AuthorizationResult.Allowed;
        }
    }
    
    public class DadosRetornoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
                 return AuthorizationResult.Allowed;
        }
    }
    
    public class DadosRetornoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
                 return AuthorizationResult.Allowed;
        }
    }
    
    public class DadosRetornoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
                 return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The only Auto attribute for DadosRetorno here covers update.
    /// </summary>
    public class DadosRetornoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        private MidClientDsDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = this._domainService;
            if ((domainService == null)) {
                domainService = ((MidClientDsDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService))));
            }
            // The resource name here is MidClientDs.DadosRetorno, so its permissions are checked
            // separately from those of DadosCheck.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidClientDs.DadosRetorno", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }
        
        /// <summary>
        /// Stores the service, possibly null, then validates with a null principal and a null
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
