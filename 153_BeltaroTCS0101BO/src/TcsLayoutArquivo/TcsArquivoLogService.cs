/*
 * Four authorization attributes, one per log operation (update, insert, delete and query), each
 * return AuthorizationResult.Allowed from IsAuthorized without looking at who calls.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    using System.ComponentModel.DataAnnotations;

	public class TcsArquivoLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The parameters go unused, so the outcome is the same for every caller and context, and
		/// changing one attribute leaves the others unaffected.
		/// </summary>
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TcsArquivoLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		override protected AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
