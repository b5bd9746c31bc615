/*
 * Defines an authorization attribute for the MidCertificadoDS domain service whose check grants
 * every call without reading the principal or the authorization context, unlike checks that
 * consult headers.
 */
namespace Beltaro.MID6601.BO.MidCertificadoDS
{
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.Xml.Serialization;

    /// <summary>
    /// Classe de autorização da entidade que restringe a execução do metodo conforme chamadas externas
    /// </summary>
    public class MidCertificadoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
		/// Valida o acesso ao método MidCertificadoDSDomainService
		/// </summary>
		/// <param name="principal">Parâmetro não utilizado.</param>
		/// <param name="authorizationContext">Parâmetro não utilizado.</param>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always Allowed, so applying this attribute places no restriction on any caller.
            return AuthorizationResult.Allowed;

        }
    }
}
