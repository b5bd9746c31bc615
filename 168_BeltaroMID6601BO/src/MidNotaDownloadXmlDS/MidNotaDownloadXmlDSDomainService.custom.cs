/*
 * Four authorization attributes, one each for update, insert, delete and query on ProdutoNotasIds,
 * that are identical except for the AuthorizationType they pass on. Each one finds a
 * MidNotaDownloadXmlDSDomainService: first the one stored by Authorize, otherwise one looked up
 * through the authorization context. It then passes the permission check to
 * BeltaroAutorization.ValidateAuthorization, with the operation type, a fixed resource key and
 * request headers. The headers come from that domain service when one was found, or from
 * ServiceHelper.GetHttpHeaders otherwise. Authorize lets code run the same check directly by
 * storing a service and calling IsAuthorized with no principal or context.
 */
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    /// <summary>
    /// Entidade para realizar a autoriza┼ºÐo do m╔todo UpdateProdutoNotasIds
    /// </summary>
    public class ProdutoNotasIdsUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and never cleared, so after one Authorize call every later
        /// IsAuthorized on this same instance uses that service, or none if null was passed.
        /// </summary>
        private MidNotaDownloadXmlDSDomainService _domainService;

        /// <summary>
        /// Verifica se o usußrio possui autorizaþÐo para utilizar o m╔todo UpdateProdutoNotasIds.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service stored by Authorize takes precedence over anything the framework context
            // can supply.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The null check on authorizationContext matters because Authorize calls
                // IsAuthorized with a null context; the 'as' cast yields null when GetService
                // returns nothing or an object of another type.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }

            // Example: Authorize() with no argument stores null, the context is null, so
            // domainService stays null and the headers come from ServiceHelper.GetHttpHeaders;
            // with a service passed in, its Headers property is used instead.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.ProdutoNotasIds", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Verifica a permissÐo do m╔todo UpdateProdutoNotasIds
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            // Must be stored before the call below, because IsAuthorized reads the field rather
            // than taking the service as a parameter.
            _domainService = domainService;
            // The null principal is never read, and the null context forces the stored service or
            // the HTTP-header fallback.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Entidade para realizar a autoriza┼ºÐo do m╔todo InsertProdutoNotasIds
    /// </summary>
    public class ProdutoNotasIdsInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;

        /// <summary>
        /// Verifica se o usußrio possui autorizaþÐo para utilizar o m╔todo InsertProdutoNotasIds.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Same lookup as the update attribute; the stored service from Authorize wins when
                // present.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }

            // Only the Insert operation type differs from the update check; the resource key and
            // the header source are the same.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.ProdutoNotasIds", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Verifica a permissÐo do m╔todo InsertProdutoNotasIds
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            // Stored before IsAuthorized so the check below can read it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Entidade para realizar a autoriza┼ºÐo do m╔todo DeleteProdutoNotasIds
    /// </summary>
    public class ProdutoNotasIdsDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;

        /// <summary>
        /// Verifica se o usußrio possui autorizaþÐo para utilizar o m╔todo DeleteProdutoNotasIds.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context leaves domainService null, which switches the header source to
                // ServiceHelper.GetHttpHeaders.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }

            // The Delete operation type is checked against the same ProdutoNotasIds resource key.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.ProdutoNotasIds", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Verifica a permissÐo do m╔todo DeleteProdutoNotasIds
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            // The field keeps this value for later checks on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Entidade para realizar a autoriza┼ºÐo do m╔todo GetProdutoNotasIds
    /// </summary>
    public class ProdutoNotasIdsQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDownloadXmlDSDomainService _domainService;

        /// <summary>
        /// Verifica se o usußrio possui autorizaþÐo para utilizar o m╔todo GetProdutoNotasIds.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The same context lookup as the other three attributes.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaDownloadXmlDSDomainService)) as MidNotaDownloadXmlDSDomainService;
            }

            // The Query operation type is checked against the same resource key and header source.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaDownloadXmlDS.ProdutoNotasIds", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Verifica a permissÐo do m╔todo GetProdutoNotasIds
        /// </summary>
        public AuthorizationResult Authorize(MidNotaDownloadXmlDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Null arguments send IsAuthorized down the stored-service or HTTP-header path.
            return IsAuthorized(null, null);
        }
    }
}
