/*
 * Provides an authorization attribute for the MidNotaDownloadXmlDS domain service that grants
 * every request.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
	using Beltaro.MID6601.EDM;
	using Beltaro.TCS0101_AUTORIZACAO.EDM;
	using Beltaro.Tools;


    /// <summary>
    /// Classe de autorização customizada - MidNotaDownloadXmlDSDomainServiceCustomAuthorizationAttribute
    ///
    /// Esta classe é usada para implementar autorização personalizada que não pode ser gerada utilizando o BeltaroGenerator.x2t
    /// A implementação desta classe não deve ser alterada em nenhuma hipotese!!!
    /// </summary>

    public class MidNotaDownloadXmlDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Returns Allowed without reading the principal or context, so anonymous callers and null
		/// arguments are all accepted and nothing is ever denied through this attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}
}
#pragma warning restore 1591
