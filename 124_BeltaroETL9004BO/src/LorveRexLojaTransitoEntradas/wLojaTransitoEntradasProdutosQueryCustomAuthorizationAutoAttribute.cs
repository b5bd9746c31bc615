/*
 * Decides whether a query on the transit-entry products may run by passing a query authorization
 * type, a fixed resource name and request headers to a shared validator. The headers come from a
 * domain service handed in through Authorize. Failing that, they come from a service resolved from
 * the authorization context, and otherwise from the current HTTP request.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    #region Classes de customização da autenticação de métodos (Queries e Actions)

    public class wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read by IsAuthorized, so it stays on the instance between calls and
        /// is never cleared.
        /// </summary>
        LorveRexLojaTransitoEntradasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Authorize passes a null context, so without a stored service this stays null and
                // ServiceHelper headers are used.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService : null;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// Runs the same check directly in code, outside the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
}
