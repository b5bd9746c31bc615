using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    /// <summary>
    /// Service-wide rule of LjEtlCadastroCliForDomainService; each operation is checked by its own entity rule.
    /// </summary>
    public class LjEtlCadastroCliForDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
