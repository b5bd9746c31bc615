/*
 * Grants every request for the UnidadesFederacao domain service, returning Allowed whatever the
 * principal or context.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacao
{
    public class LjEtlUnidadesFederacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {      
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither argument is read, so null inputs are accepted.
            return AuthorizationResult.Allowed;
        }
    }
}
