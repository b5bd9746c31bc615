/*
 * Grants every access check on the service it decorates, because IsAuthorized returns Allowed
 * without reading the principal or the context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
	/// <summary>
	/// BO que faz a validação para Pesquisa de serviços do Segurança.
	/// </summary>
	public class TcsObjetoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Autoriza o acesso ao serviço.
		/// </summary>
		/// <param name="principal">Usuário logado no sistema.</param>
		/// <param name="authorizationContext">Contexto de autorização da classe.</param>
		/// <returns>Sempre permite o acesso.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		    // Neither argument is consulted, so a null or anonymous principal is allowed as well;
		    // the class keeps no state between calls.
		    return AuthorizationResult.Allowed;
		}
	}
}
