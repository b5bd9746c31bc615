/*
 * An authorization attribute for LojaEntradas updates. Its IsAuthorized ignores both the principal
 * and the context and returns Allowed on every call.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public class LojaEntradasUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute 
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
