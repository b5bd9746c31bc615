/*
 * Defines the authorization attributes for order and order-item operations. The plain attributes
 * grant every request by returning Allowed. These cover update, insert, delete and query of
 * orders, and update, insert and delete of items. The Auto attributes for orders pass the decision
 * to BeltaroAutorization.ValidateAuthorization, giving it the operation kind, the order entity's
 * resource name and a set of headers. Those headers come from a domain service when one is found,
 * otherwise from ServiceHelper.GetHttpHeaders. An Auto attribute runs either through the framework
 * with an AuthorizationContext or directly through Authorize, which stores the service in an
 * instance field and then runs the check with no context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    /// <summary>
    /// Grants every order update unconditionally; the header-based decision comes from the Auto
    /// attribute that the domain service places beside this one on the same method.
    /// </summary>
    public class UnicoVitrinePedidoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every order insert unconditionally; the Auto attribute applied beside it makes the
    /// header-based check.
    /// </summary>
    public class UnicoVitrinePedidoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every order delete unconditionally; the Auto attribute applied beside it makes the
    /// header-based check.
    /// </summary>
    public class UnicoVitrinePedidoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every order query unconditionally; the query Auto attribute is the one that calls
    /// BeltaroAutorization.
    /// </summary>
    public class UnicoVitrinePedidoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This attribute does the real update check for orders, calling BeltaroAutorization against
    /// the fixed resource name of the order entity.
    /// </summary>
    public class UnicoVitrinePedidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The service given to Authorize. It is used only when no authorization context is
        /// given.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context of the current request is used when there is one; without it, the
            // service given to Authorize is used.
            var domainService = _domainService;
            // A present context always replaces the stored field, even when its lookup yields
            // null. In that case the check falls back to ServiceHelper headers, not to any service
            // given earlier to Authorize.
            if (authorizationContext != null)
            {
                domainService = authorizationContext.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }
            // Both branches send the same operation kind and resource name; only the headers
            // differ. For example, Authorize(this) reads this service's Headers, while Authorize()
            // with no argument reads the current HTTP headers.
            return domainService == null
                       ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", ServiceHelper.GetHttpHeaders())
                       : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service, with null when no argument is given, and then checks with
        /// no principal and no context. Because of that, the service passed here decides which
        /// headers are sent. The domain service creates a new attribute instance for each call, so
        /// the field holds only that caller's service.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Makes the same check as the order update Auto attribute, but sends AuthorizationType.Insert.
    /// </summary>
    public class UnicoVitrinePedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // As in the update attribute, a context whose lookup finds no service leaves
            // domainService null, so the HTTP headers are used.
            if (authorizationContext != null)
            {
                domainService = authorizationContext.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }
            return domainService == null
                       ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", ServiceHelper.GetHttpHeaders())
                       : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", domainService.Headers);
        }

        /// <summary>
        /// Any earlier stored service is overwritten, including with null when no argument is
        /// given.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Makes the header-based check for order deletes and sends AuthorizationType.Delete with the
    /// order resource name.
    /// </summary>
    public class UnicoVitrinePedidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (authorizationContext != null)
            {
                domainService = authorizationContext.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }
            return domainService == null
                       ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", ServiceHelper.GetHttpHeaders())
                       : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", domainService.Headers);
        }

        /// <summary>
        /// Replaces any earlier stored service before checking. Calling it twice on one instance
        /// with different services uses the headers of the second.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Makes the header-based check for order queries with AuthorizationType.Query; it follows the
    /// same header selection as the other Auto attributes.
    /// </summary>
    public class UnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (authorizationContext != null)
            {
                domainService = authorizationContext.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }
            return domainService == null
                       ? BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", ServiceHelper.GetHttpHeaders())
                       : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", domainService.Headers);
        }

        /// <summary>
        /// With no argument the field becomes null and the check reads
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Grants every order-item update unconditionally.
    /// </summary>
    public class UnicoVitrinePedidoItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every order-item insert unconditionally.
    /// </summary>
    public class UnicoVitrinePedidoItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every order-item delete unconditionally.
    /// </summary>
    public class UnicoVitrinePedidoItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
