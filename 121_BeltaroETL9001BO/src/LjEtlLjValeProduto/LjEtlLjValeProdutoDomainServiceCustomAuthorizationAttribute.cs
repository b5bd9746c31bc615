/*
 * Supplies an authorization attribute for the LjEtlLjValeProduto domain service whose check
 * ignores the principal and context and always returns Allowed.
 */
#region

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
    public class LjEtlLjValeProdutoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
