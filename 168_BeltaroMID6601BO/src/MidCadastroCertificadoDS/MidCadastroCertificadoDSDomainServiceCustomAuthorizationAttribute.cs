/*
 * Authorization attribute for the MidCadastroCertificadoDS domain service that admits every
 * request, whatever principal and authorization context it receives.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidCadastroCertificadoDS
{
    /// <summary>
    /// Classe de atributos para segurança de acordo com a aplicação.
    /// </summary>
    public class MidCadastroCertificadoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {            
            // No header, role or entity check is made here, so each caller is allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
