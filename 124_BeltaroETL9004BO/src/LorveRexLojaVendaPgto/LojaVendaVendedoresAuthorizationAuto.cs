/*
 * Checks LojaVendaVendedores update, insert, delete and query requests, with one
 * AuthorizationAttribute per operation. Each class works out which headers to use and lets
 * BeltaroAutorization.ValidateAuthorization decide, passing that outcome straight back. The
 * headers come from a domain service set through Authorize, else one found through the
 * authorization context, else the ambient HTTP request. All four classes name the LojaVendaPgto
 * resource, so they share that entity's permissions. They differ only in AuthorizationType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    // Custom Authorization for ok/not ok
    public class LojaVendaVendedoresUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This field is written only by Authorize and outlives the call. Later framework checks on
        /// the same attribute instance reuse it until Authorize is called again.
        /// </summary>
        private LorveRexLojaVendaPgtoDomainService _domainService;
        /// <summary>
        /// The principal argument is ignored, so only the headers affect the result.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // When the context is null, or holds no LorveRexLojaVendaPgtoDomainService, the as
                // cast leaves domainService null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
            }

            // When domainService is null here, ServiceHelper.GetHttpHeaders() provides the
            // headers. Otherwise the service's own Headers are used.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so the lookup on the context is skipped. The result then
            // depends only on the field just set or on the HTTP headers.
            return IsAuthorized(null, null);
        }
    }

    // Custom Authorization for ok/not ok
    public class LojaVendaVendedoresInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call, as in the update class.
        /// </summary>
        private LorveRexLojaVendaPgtoDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
            }

            // Insert permission is checked under the shared LojaVendaPgto resource name.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing no service makes this call fall back to GetHttpHeaders().
            return IsAuthorized(null, null);
        }
    }

    // Custom Authorization for ok/not ok
    public class LojaVendaVendedoresDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
            }

            // Delete permission goes through the same header choice: stored service, then context
            // service, then HTTP headers.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            // A null context keeps any service from the framework out of this explicit check.
            return IsAuthorized(null, null);
        }
    }

    // Custom Authorization for ok/not ok
    public class LojaVendaVendedoresQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
            }

            // Query permission is checked against the same LojaVendaPgto resource as the other
            // three classes.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            // This overwrites whatever service an earlier Authorize call stored on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
