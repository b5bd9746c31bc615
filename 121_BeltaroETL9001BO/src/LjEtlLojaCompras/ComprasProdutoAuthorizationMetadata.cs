/*
 * Four authorization attributes check product operations, one for each of Update, Insert, Delete
 * and Query. Each sends the module name and a set of request headers to
 * BeltaroAutorization.ValidateAuthorization and returns its result unchanged. The headers come
 * from a LjEtlLojaComprasDomainService when one can be found, first the one stored by Authorize
 * and then the one in the AuthorizationContext. If neither exists, ServiceHelper.GetHttpHeaders()
 * supplies them. The principal argument is never read, so identity reaches the check only through
 * those headers.
 */
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Web;

#region Helpers

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// Asks BeltaroAutorization whether the caller may update products in module
    /// "Beltaro.ETL9001.BO", using the request headers. The Insert, Delete and Query classes below
    /// differ only in the AuthorizationType they send.
    /// </summary>
    public class ComprasProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this, and nothing clears it afterwards. It stays null on instances
        /// the framework uses directly unless Authorize was called on them, and while it is
        /// non-null it wins over the context's service.
        /// </summary>
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            // Authorize() called with no argument leaves the field null and passes a null context,
            // so domainService ends up null and the headers come from GetHttpHeaders() rather than
            // domainService.Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the same check outside the framework pipeline for code that already holds the
        /// domain service. With the default null argument, the check falls back to the helper's
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null. The principal is never read, and the null context makes the
            // ?. lookup yield null, so only the field assigned just above can supply a service.
            return IsAuthorized(null, null);
        }
    }

    public class ComprasProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // Assigned before the check because, with the null context passed below, IsAuthorized
            // can get a service only from this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ComprasProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // After this returns, the stored service remains on the instance and a later
            // IsAuthorized call on it keeps using it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ComprasProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            // The AuthorizationResult from BeltaroAutorization is returned to the caller without
            // being inspected here.
            return IsAuthorized(null, null);
        }
    }
}
#endregion
