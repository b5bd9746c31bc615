/*
 * The update, insert, delete and query authorization attributes for file definitions each override
 * IsAuthorized to return AuthorizationResult.Allowed unconditionally.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    using System.ComponentModel.DataAnnotations;

	public class TcsArquivoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The principal and context are never inspected, so every caller, including a null
		/// principal, gets Allowed, and repeated calls always agree.
		/// </summary>
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
