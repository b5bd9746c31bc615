/*
 * Authorization attributes for purchase statuses come in two sets of four, one attribute for each
 * of Update, Insert, Delete and Query. The plain attributes return Allowed every time and reach no
 * other code. The Auto attributes send the matching AuthorizationType, the module name and request
 * headers to BeltaroAutorization.ValidateAuthorization. For the headers they take a stored
 * LjEtlLojaComprasDomainService, then the context's one, and otherwise
 * ServiceHelper.GetHttpHeaders(). Which set an operation carries decides whether status access is
 * checked at all. Each Auto attribute also offers Authorize, so code can run the check directly
 * and optionally pass its own service.
 */
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Web;

#region Helpers

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// Allows every status update whatever the principal or context. Unlike the Auto attribute
    /// further down, it makes no call to BeltaroAutorization.
    /// </summary>
    public class ComprasStatusUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Both parameters are ignored, so even a null principal or context gives Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Lets every status insert through with no check, just like the update attribute above.
    /// </summary>
    public class ComprasStatusInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Lets every status delete through with no check.
    /// </summary>
    public class ComprasStatusDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Lets every status query through with no check.
    /// </summary>
    public class ComprasStatusQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Makes the real check for status updates: BeltaroAutorization gets AuthorizationType.Update,
    /// the module name and the request headers.
    /// </summary>
    public class ComprasStatusUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and left in place afterwards. While it is non-null, the context is
        /// not consulted.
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
            
            // If no service was found, for example when the framework's context lacks one, the
            // headers come from ServiceHelper.GetHttpHeaders() instead of the service's Headers
            // property.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for the update check. Passing null, or nothing, makes the result
        /// depend on the helper's headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal is ignored, and the null context turns the lookup into null, so only
            // the field set above can provide a service here.
            return IsAuthorized(null, null);
        }
    }

    public class ComprasStatusInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            // Only AuthorizationType.Insert differs from the update attribute; the headers are
            // picked the same way.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // Stored first because IsAuthorized, called with a null context, reads the service
            // only from this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ComprasStatusDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            // Sends AuthorizationType.Delete; the header choice matches the other Auto attributes
            // in this file.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            // The result from BeltaroAutorization is returned unchanged.
            return IsAuthorized(null, null);
        }
    }

    public class ComprasStatusQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            // Sends AuthorizationType.Query; header selection is the same as in the other Auto
            // attributes here.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // Remains on the instance after the call, so later checks through this instance use
            // this service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
#endregion
