namespace Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    public class LjEtlTabelasPrecoFilialDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
