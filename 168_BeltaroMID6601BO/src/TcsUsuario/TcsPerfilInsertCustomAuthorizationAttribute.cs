/*
 * Always answers Allowed for TcsPerfil inserts, so any refusal on InsertTcsPerfil must come from
 * the Auto attribute listed beside it.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    public class TcsPerfilInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
