/*
 * Controls access to sale product records. Only Update gets an Auto attribute that calls
 * BeltaroAutorization.ValidateAuthorization. Insert, Delete and Query each have just an attribute
 * that returns Allowed. The Update check uses the LojaVendaPgto resource and the same header
 * lookup: stored service, then context service, then ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Update

    #region Old

    /// <summary>
    /// Returns Allowed for every product update, with no check.
    /// </summary>
    public class LojaVendaProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    /// <summary>
    /// The only checked attribute for products; it uses the Update right of the LojaVendaPgto
    /// resource.
    /// </summary>
    public class LojaVendaProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
            
            // A null service from both field and context leads to the current HTTP request's
            // headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        // Usado nos MFEs, já que não passa pelo MDS
        public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
        {
            // Stored before the check because IsAuthorized reads only this field and the null
            // context passed below.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    #endregion Update

    #region Insert

    #region Old

    /// <summary>
    /// Returns Allowed for every product insert; this file holds no checked Insert attribute for
    /// products.
    /// </summary>
    public class LojaVendaProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #endregion Insert

    #region Delete
    #region Old
    /// <summary>
    /// Returns Allowed for every product delete, with no check.
    /// </summary>
    public class LojaVendaProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #endregion Delete

    #region Query
    #region Old

    /// <summary>
    /// Returns Allowed for every product query, with no check.
    /// </summary>
    public class LojaVendaProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #endregion Query
}
