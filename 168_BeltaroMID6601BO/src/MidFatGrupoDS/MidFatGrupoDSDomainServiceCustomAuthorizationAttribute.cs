/*
 * Grants every request wherever this attribute applies, reading neither the principal nor the
 * authorization context, so nothing is ever denied.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.MidFatGrupoDS
{
    public class MidFatGrupoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
