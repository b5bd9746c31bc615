/*
 * One authorization attribute each for the Parametros insert, update, delete and query operations
 * overrides IsAuthorized, which the RIA Services pipeline calls before the operation it marks. The
 * attributes share no fields and do not depend on one another. Each ignores the principal and
 * context it receives.
 */
using System.ComponentModel.DataAnnotations;
namespace Beltaro.POS9502.BO.LjEtlPing
{
	// OBSERVAÇÃO: É possível usar o comando "Renomear" do menu "Refatorar" para alterar o nome de classe "ParametrosUpdateCustomAuthorizationAttribute" em ambos o código e no arquivo de configuração.
	public class ParametrosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		#region Overrides of Attribute

		/// <summary>
		/// Returns Allowed without examining the principal, so an update goes ahead whether the
		/// user is authenticated or the principal is null.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Coloque qualquer código MANUALMENTE ALTERADO DENTRO desta linha
			return AuthorizationResult.Allowed;
			// Não modifique quaisquer códigos após esta linha
		}

		#endregion
	}

	// OBSERVAÇÃO: É possível usar o comando "Renomear" do menu "Refatorar" para alterar o nome de classe "ParametrosInsertCustomAuthorizationAttribute" em ambos o código e no arquivo de configuração.
	public class ParametrosInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		#region Overrides of Attribute

		/// <summary>
		/// Inserts are accepted on every call. A denial would need an AuthorizationResult other
		/// than the static Allowed value.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Coloque qualquer código MANUALMENTE ALTERADO DENTRO desta linha
			return AuthorizationResult.Allowed;
			// Não modifique quaisquer códigos após esta linha
		}

		#endregion
	}

	// OBSERVAÇÃO: É possível usar o comando "Renomear" do menu "Refatorar" para alterar o nome de classe "ParametrosDeleteCustomAuthorizationAttribute" em ambos o código e no arquivo de configuração.
	public class ParametrosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		#region Overrides of Attribute

		/// <summary>
		/// Deletes are allowed every time, since neither the caller's roles nor the entity in the
		/// AuthorizationContext is checked.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Coloque qualquer código MANUALMENTE ALTERADO DENTRO desta linha
			return AuthorizationResult.Allowed;
			// Não modifique quaisquer códigos após esta linha
		}

		#endregion
	}

	// OBSERVAÇÃO: É possível usar o comando "Renomear" do menu "Refatorar" para alterar o nome de classe "ParametrosQueryCustomAuthorizationAttribute" em ambos o código e no arquivo de configuração.
	public class ParametrosQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		#region Overrides of Attribute

		/// <summary>
		/// Query access is granted to any caller. The result never varies, because the method reads
		/// no input or state.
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
