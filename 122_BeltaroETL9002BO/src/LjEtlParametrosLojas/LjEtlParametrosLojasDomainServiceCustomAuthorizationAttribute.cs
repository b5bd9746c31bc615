/*
 * One RIA Services authorization attribute whose IsAuthorized override returns Allowed for every
 * principal and context, so any domain operation it decorates always passes this check.
 */
namespace Beltaro.ETL9002.BO.LjEtlParametrosLojas {
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    using System.Security.Principal;


    public class LjEtlParametrosLojasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
