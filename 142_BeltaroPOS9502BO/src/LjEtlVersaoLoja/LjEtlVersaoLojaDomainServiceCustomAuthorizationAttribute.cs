using System.ComponentModel.DataAnnotations;
using System.Security.Principal;


namespace Beltaro.POS9502.BO.LjEtlVersaoLoja
{
	public class LjEtlVersaoLojaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed; //Permite acesso
		}
	}
}
