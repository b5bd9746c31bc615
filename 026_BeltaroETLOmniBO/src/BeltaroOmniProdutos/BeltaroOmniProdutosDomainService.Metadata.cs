/*
 * Declares one authorization attribute for the product domain service's GetLinxproduParm query,
 * and the framework runs its IsAuthorized check before that operation.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    // This attribute assigns custom authorization logic to the GetLinxproduParm method
    // Remove this attribute or return AuthorizationResult.Allowed to enable client access
    public class BeltaroOmniProdutosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal and context go unused, so every caller receives Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
