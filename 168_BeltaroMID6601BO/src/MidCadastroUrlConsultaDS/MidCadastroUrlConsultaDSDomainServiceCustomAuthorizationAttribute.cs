/*
 * An authorization attribute for the MidCadastroUrlConsulta domain service that grants every
 * request, whatever its principal or context.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.MID6601.BO.MidCadastroUrlConsultaDS
{
	public class MidCadastroUrlConsultaDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{	
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{	
				return AuthorizationResult.Allowed;			
		}	
	}
}
