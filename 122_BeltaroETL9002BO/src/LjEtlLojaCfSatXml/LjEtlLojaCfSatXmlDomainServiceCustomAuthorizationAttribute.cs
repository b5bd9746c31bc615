/*
 * Supplies an authorization attribute for domain service operations whose check ignores the caller
 * and the context and grants access to every request.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaCfSatXml
{
    #region Authorization

    public class LjEtlLojaCfSatXmlDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without inspecting either argument, so any principal, authenticated
            // or not, passes this check.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion
}
