/*
 * Four authorization attributes, for the ParametrosLoja insert, update, delete and query
 * operations, each override IsAuthorized. RIA Services calls this method with the caller's
 * principal and an AuthorizationContext before it runs the operation the attribute is applied to.
 * The attributes hold no state and do not depend on each other or on call order. Each one returns
 * AuthorizationResult.Allowed, so all four kinds of operation are permitted for any caller,
 * including an anonymous one.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.POS9502.BO.LjEtlPing
{
	// OBSERVAÇÃO: É possível usar o comando "Renomear" do menu "Refatorar" para alterar o nome de classe "ParametrosLojaUpdateCustomAuthorizationAttribute" em ambos o código e no arquivo de configuração.
	public class ParametrosLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		#region Overrides of Attribute

		/// <summary>
		/// Neither argument is read, so a null principal or context is never dereferenced and the
		/// update is allowed. Returning any result other than Allowed would make the framework
		/// reject the call.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Coloque qualquer código MANUALMENTE ALTERADO DENTRO desta linha
			return AuthorizationResult.Allowed;
			// Não modifique quaisquer códigos após esta linha
		}

		#endregion
	}

	// OBSERVAÇÃO: É possível usar o comando "Renomear" do menu "Refatorar" para alterar o nome de classe "ParametrosLojaInsertCustomAuthorizationAttribute" em ambos o código e no arquivo de configuração.
	public class ParametrosLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		#region Overrides of Attribute

		/// <summary>
		/// Like the update check, the insert is allowed for every principal, authenticated or not.
		/// Nothing here looks at the identity or at the entity being inserted.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Coloque qualquer código MANUALMENTE ALTERADO DENTRO desta linha
			return AuthorizationResult.Allowed;
			// Não modifique quaisquer códigos após esta linha
		}

		#endregion
	}

	// OBSERVAÇÃO: É possível usar o comando "Renomear" do menu "Refatorar" para alterar o nome de classe "ParametrosLojaDeleteCustomAuthorizationAttribute" em ambos o código e no arquivo de configuração.
	public class ParametrosLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		#region Overrides of Attribute

		/// <summary>
		/// Deletes pass every time, because the AuthorizationContext, which carries the operation
		/// and its instance, is ignored.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Coloque qualquer código MANUALMENTE ALTERADO DENTRO desta linha
			return AuthorizationResult.Allowed;
			// Não modifique quaisquer códigos após esta linha
		}

		#endregion
	}
	// OBSERVAÇÃO: É possível usar o comando "Renomear" do menu "Refatorar" para alterar o nome de classe "ParametrosLojaQueryCustomAuthorizationAttribute" em ambos o código e no arquivo de configuração.
	public class ParametrosLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		#region Overrides of Attribute

		/// <summary>
		/// Queries are allowed for any caller. Since no state is kept, the result is the same on
		/// every call and in any order.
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
