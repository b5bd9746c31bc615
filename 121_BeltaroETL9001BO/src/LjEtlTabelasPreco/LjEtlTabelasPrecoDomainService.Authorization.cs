/*
 * Declares one authorization attribute for the LjEtlTabelasPreco domain service that returns
 * Allowed for any principal and context, including nulls.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    public class LjEtlTabelasPrecoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
