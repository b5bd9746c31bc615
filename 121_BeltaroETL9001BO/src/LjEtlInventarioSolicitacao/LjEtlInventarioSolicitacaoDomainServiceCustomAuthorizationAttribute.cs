/*
 * Provides a single authorization attribute for LjEtlInventarioSolicitacaoDomainService that
 * returns Allowed on every call, without using the principal, the authorization context, any
 * domain service or any request headers.
 */
namespace Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao
{
    #region Usings
    
    using Beltaro.Tools;
    using System.Security;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;

    #endregion
    
    #region LjEtlInventarioSolicitacaoDomainService
    
    public class LjEtlInventarioSolicitacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}
