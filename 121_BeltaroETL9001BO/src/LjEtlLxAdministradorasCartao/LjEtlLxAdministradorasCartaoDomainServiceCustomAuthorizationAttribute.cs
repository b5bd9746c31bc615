namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    public class LjEtlLxAdministradorasCartaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
