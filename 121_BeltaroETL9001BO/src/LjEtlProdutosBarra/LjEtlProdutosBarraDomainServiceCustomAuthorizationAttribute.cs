using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlProdutosBarra
{
    /// <summary>
    /// Service-wide rule of LjEtlProdutosBarraDomainService; each operation is checked by its own entity rule.
    /// </summary>
    public class LjEtlProdutosBarraDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
