/*
 * Allows every TcsPerfilRegraModulo insert; on InsertTcsPerfilRegraModulo any refusal comes from
 * the Auto attribute applied alongside it.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    public class TcsPerfilRegraModuloInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
