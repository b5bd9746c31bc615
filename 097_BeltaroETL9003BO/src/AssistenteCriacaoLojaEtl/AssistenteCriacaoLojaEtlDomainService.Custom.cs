using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Data.Exceptions;
using Beltaro.Data.Model;
using Beltaro.Tools;
using Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.Resources;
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
