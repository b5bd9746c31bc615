/*
 * Decides access to Inventario domain service operations through RIA Services authorization
 * attributes. The plain Setor attributes grant every request without looking at it. Each Auto
 * attribute picks a header source in a fixed order: first the LorveRexInventarioDomainService
 * stored by Authorize, then one supplied by the framework's AuthorizationContext, then
 * ServiceHelper.GetHttpHeaders(). It returns whatever BeltaroAutorization.ValidateAuthorization
 * reports for its operation type and name string. Authorize stores its argument and then calls
 * IsAuthorized with a null principal and context, so a direct call can use only its own argument
 * or the helper's headers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexInventario {
    #region Authorization Attributes - Inventario - - SaldoEstoque

    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class InventarioSaldoEstoqueQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LorveRexInventarioDomainService _domainService;

        /// <summary>
        /// Framework entry point. The principal is never read here, so the decision rests only on
        /// the operation type, the name string and the headers chosen below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Works on a local copy, so a service found through the context below is used for this
            // call only and is never written back to the field.
            var domainService = _domainService;
            // The `?.` and the `as` cast both yield null in the same cases: a null context, a
            // context without the service, or a service of another type all leave domainService
            // null.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexInventarioDomainService)) as LorveRexInventarioDomainService;
            // Example: Authorize() with no argument stores null and passes a null context, so the
            // headers come from ServiceHelper.GetHttpHeaders(). Authorize(svc) sends svc.Headers
            // instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for running the check from code instead of through the framework. The
        /// argument replaces any stored service, so passing null forces the fallback to
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null) {
            this._domainService = domainService;
            // The null principal does no harm because IsAuthorized ignores it, and the null
            // context is handled by the `?.` lookup.
            return this.IsAuthorized(null, null);
        }
    }
#endregion

    #region Authorization Attributes - Inventario - - Setor

    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class InventarioSetorUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Grants access without reading the principal, the context or any headers, so this
            // attribute alone adds no restriction to an operation.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class InventarioSetorInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Same unconditional grant as the Setor update attribute.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class InventarioSetorDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Unconditional grant, so a delete marked only with this attribute is open.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class InventarioSetorQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // Unconditional grant for Setor queries.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class InventarioSetorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Same lookup rules as the SaldoEstoque query attribute; only the operation type differs.
        /// </summary>
        private LorveRexInventarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            // Reached only when Authorize has not stored a service on this instance, or has stored
            // null.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexInventarioDomainService)) as LorveRexInventarioDomainService;
            // Sends AuthorizationType.Update. The name string is the same one used by every
            // attribute in this file.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point. The result is exactly what IsAuthorized returns for the resolved
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class InventarioSetorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Holds the service given to the latest Authorize call, or null when none was given.
        /// </summary>
        private LorveRexInventarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexInventarioDomainService)) as LorveRexInventarioDomainService;
            // Insert variant. The resolution is identical, and AuthorizationType.Insert is sent to
            // the validator.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling with no argument clears any service stored earlier on this instance.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class InventarioSetorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LorveRexInventarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexInventarioDomainService)) as LorveRexInventarioDomainService;
            // Delete variant. Only the operation type sent to the validator differs from the
            // update and insert attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The argument replaces the field before the check, so the stored service is always the
        /// one from this call.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Custom Authorization attribute. 
    /// </summary>
    public class InventarioSetorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LorveRexInventarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexInventarioDomainService)) as LorveRexInventarioDomainService;
            // Query variant for Setor. It sends the same operation type and name string as the
            // SaldoEstoque query attribute at the top of the file.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same store-then-check sequence. The stored value stays on the instance until the next
        /// Authorize call.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
#endregion

}
