/*
 * Declares the authorization attribute for custom methods of the LorveRexEstoqueSugestaoProduto
 * domain service; its check grants access to every caller.
 */
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    #region Métodos Customizados - Metadados para autenticação de operações
    /// <summary>
    /// Método de atribuição de autenticação de método personalizado na propriedade da Entidade LorveRexEstoqueSugestaoProdutoDomainService
    /// </summary>
    
    public class LorveRexEstoqueSugestaoProdutoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is read, so the result is Allowed no matter
            // who calls.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}
