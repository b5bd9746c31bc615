/*
 * A custom authorization attribute for domain service operations: its IsAuthorized override
 * ignores both the principal and the authorization context it receives and returns the allowed
 * result for every call.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
namespace Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt
{
    public class LjEtlCadastroCliForIeStDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
