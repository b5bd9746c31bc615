/*
 * Supplies an authorization attribute for the domain service whose check grants every request,
 * whatever the caller or context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.MidProdutoDS
{

	/// <summary>
	/// Atributo de validação básica de segurança (usado quando nenhum outro Atributo é encontrado).
	/// </summary>
	public class MidProdutoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The principal and context are never read, so the result is Allowed even when either
			// is null.
			return AuthorizationResult.Allowed;
		}
	}
}
