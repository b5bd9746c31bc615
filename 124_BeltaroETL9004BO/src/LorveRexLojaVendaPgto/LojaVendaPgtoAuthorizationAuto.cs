/*
 * Controls update, insert, delete and query access to the payment entity itself. Each operation
 * has an attribute that returns Allowed and an Auto one that calls
 * BeltaroAutorization.ValidateAuthorization with the matching AuthorizationType. The Auto
 * attributes take headers from a domain service stored by Authorize, else from the
 * AuthorizationContext, else from ServiceHelper.GetHttpHeaders. Authorize stores before checking
 * so that this order applies to direct calls.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Update

    #region Old

    /// <summary>
    /// Returns Allowed for every update; principal and context are ignored.
    /// </summary>
    public class LojaVendaPgtoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    /// <summary>
    /// Update check against the LojaVendaPgto resource, the same resource every other entity in
    /// this namespace is checked against.
    /// </summary>
    public class LojaVendaPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stays set after Authorize returns, so later framework checks on this instance read it
        /// before the context.
        /// </summary>
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Stored service first; the context is consulted only when nothing was stored.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            // The as cast and the ?. guard both yield null instead of throwing, and a null service
            // selects the HTTP-header branch.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            // Passing null resets the field, so a direct call without a service always uses
            // ServiceHelper.GetHttpHeaders.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    #endregion Update


    #region Insert

    #region Old

    /// <summary>
    /// Returns Allowed for every insert without any check.
    /// </summary>
    public class LojaVendaPgtoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    /// <summary>
    /// Insert check; identical to the Update Auto attribute apart from the AuthorizationType.
    /// </summary>
    public class LojaVendaPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            // Result comes straight from ValidateAuthorization; nothing here changes it.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion Insert


    #region Delete

    #region Old

    /// <summary>
    /// Returns Allowed for every delete without any check.
    /// </summary>
    public class LojaVendaPgtoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    /// <summary>
    /// Delete check on LojaVendaPgto with the same header lookup.
    /// </summary>
    public class LojaVendaPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
            
            // Example: a context that supplies the domain service and an empty field, so that
            // service's Headers are the ones passed on.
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

    #region Old

    /// <summary>
    /// Returns Allowed for every query without any check.
    /// </summary>
    public class LojaVendaPgtoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    /// <summary>
    /// Query check on LojaVendaPgto with the same header lookup.
    /// </summary>
    public class LojaVendaPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and context: only the stored service or the HTTP headers can feed the
            // check.
            return IsAuthorized(null, null);
        }
    }

    #endregion Query

}
