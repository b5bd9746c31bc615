/*
 * A single authorization attribute overrides IsAuthorized, the hook RIA Services calls before the
 * operations it is applied to run.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.POS9502.BO.LjEtlUsers
{
	// OBSERVAÇÃO: É possível usar o comando "Renomear" do menu "Refatorar" para alterar o nome de classe "LjEtlUsersDomainServiceCustomAuthorizationAttribute" em ambos o código e no arquivo de configuração.
	public class LjEtlUsersDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		#region Overrides of Attribute

		/// <summary>
		/// Both arguments are ignored, so every caller, anonymous or not, receives Allowed.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Coloque qualquer código MANUALMENTE ALTERADO DENTRO desta linha
			return AuthorizationResult.Allowed;
			// Não modifique quaisquer códigos após esta linha
		}

		#endregion
	}
}
