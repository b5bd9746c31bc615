/*
 * Defines an authorization attribute whose check admits every caller, because IsAuthorized never
 * reads the principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital;

namespace Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital
{
    public class LjEtlBlocoXCertificadoDigitalDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed is returned even for a null or anonymous principal.
            return AuthorizationResult.Allowed;
        }
    }
}
