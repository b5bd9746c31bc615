/*
 * Authorization attribute for the MidAtualizaStatusCfe query operation that grants access on every
 * call, whatever principal and authorization context it receives.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidAtualizaStatusCFeDS
{
    /// <summary>
    /// Classe de atributos para segurança de acordo com a aplicação.
    /// </summary>
    public class MidAtualizaStatusCfeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            // No header, role or entity check runs here, so each caller passes.
            return AuthorizationResult.Allowed;
        }
    }
}
