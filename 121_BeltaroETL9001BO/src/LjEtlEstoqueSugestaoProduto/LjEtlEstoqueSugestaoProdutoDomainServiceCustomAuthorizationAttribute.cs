///Alterações neste arquivo serão perdidas em caso de uma nova geração de código.
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto;
namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
#region Customizations
    /// <summary>
    /// Authorization for the whole domain service that admits every request: IsAuthorized returns
    /// Allowed whatever the principal or the authorization context, so an operation guarded only by
    /// this attribute is never refused.
    /// </summary>
    public class LjEtlEstoqueSugestaoProdutoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
#endregion Customizations
}
