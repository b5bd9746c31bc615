/*
 * A RIA Services authorization attribute whose IsAuthorized override returns
 * AuthorizationResult.Allowed for any principal and context, so whatever domain service or
 * operation carries it always passes this check.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos
{
    public class LjEtlLojaMaquinaPosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
