using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity;


namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    /// <summary>
    /// 	Class that defines a CustomAuthorization for the domain service AssistenteCriacaoLojaEtlDomainService.
    /// </summary>
    // Domain service method custom authorization
    public class AssistenteCriacaoLojaEtlDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        // OVERRIDE
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // AUTORIZACAO ALL    
            return AuthorizationResult.Allowed;
        }
    }
}
