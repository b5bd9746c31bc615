/*
 * Guards insert, delete and query on card data by asking BeltaroAutorization.ValidateAuthorization
 * whether the caller holds the matching right on the LojaVendaPgto resource. Each attribute looks
 * for request headers in a fixed order: first a domain service stored by Authorize, then one taken
 * from the AuthorizationContext, and last ServiceHelper.GetHttpHeaders. Authorize must store its
 * argument before it calls IsAuthorized, because IsAuthorized takes no service parameter and reads
 * only that field and the context.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Insert

    public class LojaVendaDadosCartaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and never cleared here, so after Authorize has run with a service,
        /// later checks on the same instance use that service ahead of the context's.
        /// </summary>
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Copy into a local so the context fallback below never overwrites the stored field.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
                
            // The resource named is the LojaVendaPgto one, so card data is checked against the
            // payment entity's Insert right rather than a right of its own.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            // Passing null clears any earlier service, and since the context below is null as
            // well, the headers then come from ServiceHelper.GetHttpHeaders.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    #endregion Insert


    #region Delete

    public class LojaVendaDadosCartaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            // Same lookup as the Insert attribute; only the AuthorizationType differs, here
            // Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
         
    }

    #endregion Delete


    #region Query

    public class LojaVendaDadosCartaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Field first, context second: a service handed to Authorize wins over one the context
            // could supply.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            // Query right on the same LojaVendaPgto resource as Insert and Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    #endregion Query

}
