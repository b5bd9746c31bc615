/*
 * Declares a domain-service-level authorization attribute for LjEtlLojaConserto that grants every
 * request; it has no per-operation variants and never consults the principal, the context or any
 * headers.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
	using System.Security.Principal;
	using System.Transactions;

	using System.ComponentModel.DataAnnotations;
	using Beltaro.ETL9002;
	using Beltaro.Tools;

	public class LjEtlLojaConsertoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Realiza a validação do acesso ao recurso solicitado.
        /// </summary>
        /// <param name="principal">Contexto de segurança do usuário que está sendo validado.</param>
        /// <param name="authorizationContext">Contexto do domínio que está realizando a validação.</param>
        /// <returns>Informa se o acesso é permitido.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            // The result is fixed, so every caller passes this check.
            return AuthorizationResult.Allowed;
		} 
	}
}
