/*
 * Declares a single authorization attribute for the LjEtlProdutosFichaImportacao domain service.
 * Its check ignores its inputs and always allows the operation.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Entity;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlProdutosFichaImportacao
{
    /// <summary>
    /// IsAuthorized returns Allowed without reading the principal or the authorization context.
    /// </summary>
    public class LjEtlProdutosFichaImportacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
