using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlFiliaisModelos
{
    /// <summary>
    /// Service-wide rule of LjEtlFiliaisModelosDomainService; each operation is checked by its own entity rule.
    /// </summary>
    public class LjEtlFiliaisModelosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
