/*
 * Authorization attribute for the sale-payment domain service that performs no check, so every
 * caller is allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Classes de customização da autenticação de métodos (Queries e Actions)

    public class LorveRexLojaVendaPgtoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Principal and context are ignored, so null arguments still yield Allowed.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}
