/*
 * Grants every request on the domain service it marks, returning Allowed for any principal and
 * context without a lookup.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao
{

    public class LjEtlLojasNaturezaOperacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
