/*
 * Defines one DataAnnotations authorization attribute whose IsAuthorized override returns Allowed
 * for every principal and context, without reading either argument.
 */
namespace Beltaro.MID6601.BO.MidConsultaEFDReinfDS
{
    public class MidConsultaEFDReinfDSDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
