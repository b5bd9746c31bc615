/*
 * Controls access to LojaCompras domain service operations for CadastroCliFor, Compras,
 * ComprasProdCancelada and ComprasProduto through RIA Services authorization attributes. The plain
 * attributes return Allowed unconditionally. Each Auto attribute takes its headers from the
 * LorveRexLojaComprasDomainService stored by Authorize, else from one the AuthorizationContext
 * supplies, else from ServiceHelper.GetHttpHeaders(). It passes them, with an operation type and a
 * per-entity name string, to BeltaroAutorization.ValidateAuthorization and returns that result
 * unchanged. Within an entity's Auto group the attributes differ only in the AuthorizationType
 * they send, and the groups differ only in the name string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {
    #region Authorization Attributes - LojaCompras - - CadastroCliFor

    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class CadastroCliForUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Grants every request. The principal and context are not inspected, so this attribute
        /// alone places no limit on CadastroCliFor updates.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class CadastroCliForInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Same unconditional grant, for CadastroCliFor inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class CadastroCliForDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Unconditional grant for CadastroCliFor deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class CadastroCliForQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Unconditional grant for queries. Only the Auto query attribute below consults the
        /// validator.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class CadastroCliForUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LorveRexLojaComprasDomainService _domainService;

        /// <summary>
        /// The header source is chosen in order: the stored service, then a service from the call's
        /// context, then the helper's HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Reads the field into a local, so the context lookup never overwrites the field.
            var domainService = _domainService;
            // A null context, an absent service or a service of another type all end as null here,
            // because of `?.` and `as`.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Example: Authorize() leaves both sources null, so the validator receives
            // ServiceHelper.GetHttpHeaders(). A framework call whose context supplies the service
            // sends that service's Headers instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.CadastroCliFor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets service code run the same check directly. Passing the service makes the check read
        /// its Headers. Omitting it clears any stored service and reads
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            // Assigned unconditionally, so a direct call never reuses a service stored by an
            // earlier call on this instance.
            this._domainService = domainService;
            // Both arguments are null, so this check can use only the stored field or the helper's
            // headers.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class CadastroCliForInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Same role as the field in the update attribute above: the service from the last
        /// Authorize call, or null.
        /// </summary>
        private LorveRexLojaComprasDomainService _domainService;

        /// <summary>
        /// The principal argument is not used. Only the headers and the fixed Insert type reach the
        /// validator.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Insert check for CadastroCliFor. It uses the same name string as the other three
            // CadastroCliFor Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.CadastroCliFor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling with no argument clears the stored service, so the next check falls back to the
        /// context or to the helper.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class CadastroCliForDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Delete variant. Only AuthorizationType.Delete sets it apart from the insert check
            // above.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.CadastroCliFor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The argument replaces the stored service, null included, before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class CadastroCliForQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Query check for CadastroCliFor. The validator's result is returned as is, whether it
            // allows or denies.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.CadastroCliFor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores, then checks. The stored value remains on the instance after the call returns.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
#endregion
    #region Authorization Attributes - LojaCompras - - Compras

    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Grants every Compras update request without inspection.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Unconditional grant for Compras inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Unconditional grant for Compras deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Unconditional grant for Compras queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Same lookup rule as the other Auto attributes: the service given to Authorize, else the one in
        /// the call's context, which is not kept.
        /// </summary>
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // The name string switches to the Compras entity, and the operation type is Update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.Compras", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: Authorize(svc) sends svc.Headers with AuthorizationType.Update, while
        /// Authorize() sends the helper's headers.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// The service from the last Authorize call on this instance, or null.
        /// </summary>
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Insert check for Compras. Only this type, the Compras name string and the chosen
            // headers reach the validator.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.Compras", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the field on every call, even with null.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Delete check for Compras, with the same header resolution as the other Compras Auto
            // attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.Compras", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// A null argument and the null context passed below mean the helper's headers decide this
        /// check.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Query check for Compras. The validator's answer is returned without change.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.Compras", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same store-then-check sequence as the other Compras Auto attributes.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
#endregion
    #region Authorization Attributes - LojaCompras - - ComprasProdCancelada

    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasProdCanceladaUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Always allowed. Unlike the Auto variants, this one never reads request headers or a domain
        /// service.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasProdCanceladaInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Unconditional grant for ComprasProdCancelada inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasProdCanceladaDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Unconditional grant for ComprasProdCancelada deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasProdCanceladaQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Unconditional grant for ComprasProdCancelada queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasProdCanceladaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// The service from the last Authorize call on this instance, or null.
        /// </summary>
        private LorveRexLojaComprasDomainService _domainService;

        /// <summary>
        /// Same resolution order as elsewhere in this file: the stored service, then the context's
        /// service, then the helper's headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Update check using the ComprasProdCancelada name string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProdCancelada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service even with null. A later framework call on this instance
        /// would then look the service up from its context again.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasProdCanceladaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Same role as the update attribute's field: set by Authorize and read first by
        /// IsAuthorized.
        /// </summary>
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Insert check for ComprasProdCancelada.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProdCancelada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Works like the update attribute's Authorize: the argument replaces the stored service,
        /// null included.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasProdCanceladaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Delete check for ComprasProdCancelada. Only the operation type differs from the
            // insert check above.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProdCancelada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, then runs the check with a null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;
            // Query check for ComprasProdCancelada. The validator sees only the headers, never the
            // principal.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProdCancelada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With a null argument and no context, the helper's HTTP headers decide this check.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
#endregion
    #region Authorization Attributes - LojaCompras - - ComprasProduto

    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class ComprasProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // ComprasProduto updates are granted without inspecting the principal or the context.
            return AuthorizationResult.Allowed;
        }
    }
#endregion
}
