using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidConsultaResumidaNfeDS
{


    /// <summary>
    /// Service-level check for the electronic invoice query service. Unlike the MidNotaNfc checks,
    /// it never consults the central authorization.
    /// </summary>
    public class MidConsultaResumidaNfeDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Valida condições de Autorização - Utilize o método abaixo para validar as permissões de acordo com alguma premissa específica
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always Allowed; the principal and context are not read.
            return AuthorizationResult.Allowed;
        }

    }

}
