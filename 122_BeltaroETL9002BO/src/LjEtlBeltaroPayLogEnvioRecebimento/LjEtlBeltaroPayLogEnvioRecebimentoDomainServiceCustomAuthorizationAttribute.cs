/*
 * Grants every authorization check made through this attribute: IsAuthorized returns Allowed
 * without looking at the principal or the context it is given.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento
{
    public class LjEtlBeltaroPayLogEnvioRecebimentoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
