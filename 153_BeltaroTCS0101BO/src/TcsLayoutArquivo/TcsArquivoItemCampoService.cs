/*
 * Four authorization attributes cover updating, inserting, deleting and querying item fields. Each
 * overrides IsAuthorized to return AuthorizationResult.Allowed, so an operation they decorate is
 * never denied by them.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    using System.ComponentModel.DataAnnotations;

	public class TcsArquivoItemCampoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Neither the principal nor authorizationContext is read. A null principal still yields
		/// Allowed, and the result does not depend on any state or on the order of calls.
		/// </summary>
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoItemCampoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoItemCampoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoItemCampoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
