/*
 * Declares a single authorization attribute for the LorveRexEstoqueProdutos domain service.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    #region Autorizações não automática

    public class LorveRexEstoqueProdutosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed on every call without reading the principal or the authorization
            // context, so this attribute never rejects an operation.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion
}
