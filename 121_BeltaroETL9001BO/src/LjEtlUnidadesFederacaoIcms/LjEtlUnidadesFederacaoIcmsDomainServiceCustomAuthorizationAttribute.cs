/*
 * Authorization attribute for the LjEtlUnidadesFederacaoIcms domain service that returns Allowed
 * for every principal and context, so it never denies a call.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacaoIcms
{
    public class LjEtlUnidadesFederacaoIcmsDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
