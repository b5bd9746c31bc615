/*
 * Grants every request to the LjEtlLojaCicloConserto domain service, returning Allowed whatever
 * principal or authorization context is supplied.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCicloConserto
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    
    public class LjEtlLojaCicloConsertoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
