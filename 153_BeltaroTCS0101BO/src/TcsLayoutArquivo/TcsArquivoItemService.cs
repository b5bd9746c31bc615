/*
 * The update, insert, delete and query attributes for layout items all override IsAuthorized with
 * the same one-line body that returns Allowed.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    using System.ComponentModel.DataAnnotations;

	public class TcsArquivoItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// No input affects the result: any principal, including null, and any context give Allowed
		/// on every call, with no state kept between calls.
		/// </summary>
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
