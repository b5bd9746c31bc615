/*
 * Decides whether a caller may query the LojaTransito entity by passing the Query type, a fixed
 * entity key and a set of HTTP headers to BeltaroAutorization.ValidateAuthorization. The headers
 * come from a domain service when one is found, and otherwise from ServiceHelper.GetHttpHeaders().
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    #region LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute

    public class LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region IsAuthorized

        /// <summary>
        /// Set only by Authorize and never cleared, so any later check on this same attribute
        /// instance keeps using that service's headers.
        /// </summary>
        private LorveRexLojaTransitoDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A stored service wins; otherwise the context's service provider is asked, and a null
            // context yields no service.
            if (domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LorveRexLojaTransitoDomainService)) as LorveRexLojaTransitoDomainService : null;
            
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal and context are both null, so only the stored service or the fallback
            // headers decide the result.
            return IsAuthorized(null, null);
        }
        #endregion
    }
    #endregion
}
