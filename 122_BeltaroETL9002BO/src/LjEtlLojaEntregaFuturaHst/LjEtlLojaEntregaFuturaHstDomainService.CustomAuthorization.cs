/*
 * Declares the authorization attribute for the LjEtlLojaEntregaFuturaHst domain service, which
 * ignores the principal and context and always returns Allowed, so it never blocks a call.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntregaFuturaHst {
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    
    public class LjEtlLojaEntregaFuturaHstDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
