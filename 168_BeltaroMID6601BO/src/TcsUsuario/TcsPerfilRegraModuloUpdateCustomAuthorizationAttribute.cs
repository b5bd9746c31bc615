/*
 * Returns Allowed for every TcsPerfilRegraModulo update; the header-based check sits in the Auto
 * attribute applied next to it.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    public class TcsPerfilRegraModuloUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
