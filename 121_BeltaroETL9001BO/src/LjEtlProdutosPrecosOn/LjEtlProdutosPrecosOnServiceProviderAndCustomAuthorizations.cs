/*
 * Provides RIA Services authorization attributes for two price entities, one per operation
 * (update, insert, delete, query), in two forms, plus a service provider that returns a single
 * domain service instance. The plain attributes return Allowed without looking at the principal or
 * the context. The Auto attributes first find a LjEtlProdutosPrecosOnDomainService: either one
 * stored by their public Authorize method, or one looked up through the authorization context.
 * They pass its Headers, or the current HTTP headers when no service is found, to the shared
 * ValidateAuthorization helper, together with the operation type and a fixed application name.
 * Authorize writes its argument to an instance field before calling IsAuthorized, so that field is
 * state shared by both entry points of each Auto attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn {
    /// <summary>
    /// Wraps one domain service as an IServiceProvider; whatever type is requested, GetService
    /// returns that same object, or null if the constructor received null.
    /// </summary>
    public class LjEtlProdutosPrecosOnServiceProvider : IServiceProvider {
        #region [ Constructor ]
        /// <summary>
        /// Assigned only by the constructor; nothing in this class changes it afterwards.
        /// </summary>
        private LjEtlProdutosPrecosOnDomainService instance;

        public LjEtlProdutosPrecosOnServiceProvider(LjEtlProdutosPrecosOnDomainService serviceInstance) {
            instance = serviceInstance;
        }

        /// <summary>
        /// The serviceType argument is never compared, so a caller asking for
        /// typeof(LjEtlProdutosPrecosOnDomainService), as the Auto attributes do, gets the wrapped
        /// instance. A caller asking for any other type gets the same instance.
        /// </summary>
        public object GetService(System.Type serviceType) {
            return instance;
        }
        #endregion
    }
    /// <summary>
    /// Atributo para validar a Autorização do UPDATE na classe "ProdutosPrecoLog".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecoLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// The principal and context are ignored and Allowed is returned for every request, so this
        /// attribute puts no restriction on update operations for the log entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo para validar a Autorização do Insert na classe "ProdutosPrecoLog".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecoLogInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Returns the same unconditional Allowed as the update attribute, here for inserts of the
        /// log entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo para validar a Autorização do Delete na classe "ProdutosPrecoLog".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecoLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Returns the same unconditional Allowed, here for deletes of the log entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo para validar a Autorização do Select na classe "ProdutosPrecoLog".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecoLogQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Returns the same unconditional Allowed, here for queries of the log entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo para <u><b>validar automaticamente</b></u> a Autorização do <b>UPDATE</b> na classe "ProdutosPrecoLog".  
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecoLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        #region [X] AttributeTargets.Method

        /// <summary>
        /// Holds the service passed to Authorize and starts as null. It stays set on this instance
        /// after Authorize returns, so a later framework call to IsAuthorized on the same instance
        /// uses it ahead of the context's service.
        /// </summary>
        private LjEtlProdutosPrecosOnDomainService _domainService = null;

        /// <summary>
        /// Headers are chosen in this order: the stored field, then the service found through the
        /// context, and, when both are null, the current HTTP request's headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            // The as-cast turns a service of another type into null instead of throwing. A null
            // context, which is what Authorize passes, skips the lookup entirely.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosOnDomainService)) as LjEtlProdutosPrecosOnDomainService;
            // Example: Authorize() with no argument leaves the field null and passes a null
            // context, so ValidateAuthorization receives AuthorizationType.Update, the application
            // name and GetHttpHeaders(). Authorize(svc) sends svc.Headers instead. The result from
            // ValidateAuthorization is returned unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.ETL9001.BO",domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check directly, outside the attribute pipeline. Any earlier stored service is
        /// overwritten by the argument, even when the argument is null (its default), and null
        /// leads to the HTTP-header fallback.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecosOnDomainService domainService = null) {
            this._domainService = domainService;
            // Both arguments are null here: IsAuthorized never reads the principal, and with a
            // null context only the stored field or the HTTP-header fallback can supply headers.
            return IsAuthorized(null, null);
        }

    }
    #endregion [X] AttributeTargets.Method

    /// <summary>
    /// Atributo para <u><b>validar automaticamente</b></u> a Autorização do <b>INSERT</b> na classe "ProdutosPrecoLog".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecoLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        #region [X] AttributeTargets.Method

        /// <summary>
        /// Like the update Auto attribute's field: set by Authorize and kept across later calls on
        /// this instance.
        /// </summary>
        private LjEtlProdutosPrecosOnDomainService _domainService = null;
        /// <summary>
        /// Resolves the service exactly as the update variant does; the only difference is
        /// AuthorizationType.Insert in the ValidateAuthorization call.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosOnDomainService)) as LjEtlProdutosPrecosOnDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.ETL9001.BO",domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service with the argument, null included, then runs the check with
        /// no principal and no context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecosOnDomainService domainService = null) {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion [X] AttributeTargets.Method

    /// <summary>
    /// Atributo para <u><b>validar automaticamente</b></u> a Autorização do <b>DELETE</b> na classe "ProdutosPrecoLog".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecoLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        #region [X] AttributeTargets.Method

        /// <summary>
        /// Set by Authorize and kept across later calls on this instance, as in the other Auto
        /// attributes.
        /// </summary>
        private LjEtlProdutosPrecosOnDomainService _domainService = null;
        /// <summary>
        /// Resolves the service in the same order as the other Auto attributes, passing
        /// AuthorizationType.Delete to ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosOnDomainService)) as LjEtlProdutosPrecosOnDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.ETL9001.BO",domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, replacing any earlier service, and checks with a null principal and
        /// context, so only the field or the HTTP headers decide.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecosOnDomainService domainService = null) {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion [X] AttributeTargets.Method

    /// <summary>
    /// Atributo para <u><b>validar automaticamente</b></u> a Autorização do <b>SELECT</b> na classe "ProdutosPrecoLog".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        #region [X] AttributeTargets.Method

        /// <summary>
        /// Set by Authorize and kept across later calls on this instance.
        /// </summary>
        private LjEtlProdutosPrecosOnDomainService _domainService = null;
        /// <summary>
        /// Resolves the service in the same order as the other Auto attributes, passing
        /// AuthorizationType.Query to ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosOnDomainService)) as LjEtlProdutosPrecosOnDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.ETL9001.BO",domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, replacing any earlier service, then checks with a null principal
        /// and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecosOnDomainService domainService = null) {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion [X] AttributeTargets.Method
}
#region ProdutosPrecos
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn {
    /// <summary>
    /// Atributo para validar a Autorização do UPDATE na classe "ProdutosPrecos".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecosUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Returns Allowed for every request, ignoring principal and context, so updates of the
        /// price entity get no restriction from this attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo para validar a Autorização do Insert na classe "ProdutosPrecos".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecosInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Returns the same unconditional Allowed, for inserts of the price entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo para validar a Autorização do Delete na classe "ProdutosPrecos".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecosDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Returns the same unconditional Allowed, for deletes of the price entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo para validar a Autorização do Select na classe "ProdutosPrecos".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecosQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Returns the same unconditional Allowed, for queries of the price entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo para <u><b>validar automaticamente</b></u> a Autorização do <b>UPDATE</b> na classe "ProdutosPrecos".  
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        #region [X] AttributeTargets.Method

        /// <summary>
        /// Stays null until Authorize runs, then keeps that service for later IsAuthorized calls on
        /// this same instance.
        /// </summary>
        private LjEtlProdutosPrecosOnDomainService _domainService = null;

        /// <summary>
        /// Uses the same logic as the log entity's update Auto attribute: stored field, then the
        /// context lookup, then the HTTP headers. The entity name does not reach
        /// ValidateAuthorization, so both entities send identical arguments for the same operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosOnDomainService)) as LjEtlProdutosPrecosOnDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.ETL9001.BO",domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Replaces the stored service with the argument, null by default, and checks with a null
        /// principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecosOnDomainService domainService = null) {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion [X] AttributeTargets.Method

    /// <summary>
    /// Atributo para <u><b>validar automaticamente</b></u> a Autorização do <b>INSERT</b> na classe "ProdutosPrecos".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        #region [X] AttributeTargets.Method

        /// <summary>
        /// Kept after Authorize returns and used ahead of any service found through the context.
        /// </summary>
        private LjEtlProdutosPrecosOnDomainService _domainService = null;
        /// <summary>
        /// Uses the same resolution order as the other Auto attributes, with
        /// AuthorizationType.Insert as the operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosOnDomainService)) as LjEtlProdutosPrecosOnDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.ETL9001.BO",domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, null included, and runs the check without principal or context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecosOnDomainService domainService = null) {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion [X] AttributeTargets.Method

    /// <summary>
    /// Atributo para <u><b>validar automaticamente</b></u> a Autorização do <b>DELETE</b> na classe "ProdutosPrecos".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        #region [X] AttributeTargets.Method

        /// <summary>
        /// Kept after Authorize returns and used ahead of any service found through the context.
        /// </summary>
        private LjEtlProdutosPrecosOnDomainService _domainService = null;
        /// <summary>
        /// Uses the same resolution order as the other Auto attributes, with
        /// AuthorizationType.Delete as the operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosOnDomainService)) as LjEtlProdutosPrecosOnDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.ETL9001.BO",domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, null included, and runs the check without principal or context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecosOnDomainService domainService = null) {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion [X] AttributeTargets.Method

    /// <summary>
    /// Atributo para <u><b>validar automaticamente</b></u> a Autorização do <b>SELECT</b> na classe "ProdutosPrecos".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ProdutosPrecosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        #region [X] AttributeTargets.Method

        /// <summary>
        /// Kept after Authorize returns and used ahead of any service found through the context.
        /// </summary>
        private LjEtlProdutosPrecosOnDomainService _domainService = null;
        /// <summary>
        /// Uses the same resolution order as the other Auto attributes, with
        /// AuthorizationType.Query as the operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosOnDomainService)) as LjEtlProdutosPrecosOnDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.ETL9001.BO",domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, null included, and runs the check without principal or context; a
        /// null argument leads to the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosPrecosOnDomainService domainService = null) {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion [X] AttributeTargets.Method
}
#endregion ProdutosPrecos
