/*
 * Grants every request that reaches the product registration contract's security check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.MidCadastroProdutoDS
{
    /// <summary>
    /// Validação de segurança do contrato MidCadastroProdutoDS
    /// </summary>
    public class MidCadastroProdutoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Principal and context are never read, so even null inputs yield Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
