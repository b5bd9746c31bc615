using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
/*==========================
Arquivo gerado automaticamente
Quando necessário poderá ser alterado por um programador
==========================*/
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class DadosPdvDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Service-level attribute that admits any caller and reads neither principal nor
			// context, so it restricts nothing on its own.
			return AuthorizationResult.Allowed;
		}
	}
}
