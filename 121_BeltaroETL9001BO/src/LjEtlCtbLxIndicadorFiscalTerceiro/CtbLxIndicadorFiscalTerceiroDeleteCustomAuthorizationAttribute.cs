/*
 * Grants access unconditionally: the single override ignores both principal and context, so every
 * call, even with nulls, yields Allowed.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorFiscalTerceiro
{
    public class CtbLxIndicadorFiscalTerceiroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No headers or domain service are consulted here, unlike the Delete Auto attribute,
            // which calls ValidateAuthorization.
            return AuthorizationResult.Allowed;
        }
    }
}
