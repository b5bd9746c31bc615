/*
 * Defines an authorization attribute whose IsAuthorized returns AuthorizationResult.Allowed for
 * every principal and context, null ones included.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Beltaro.ETL9001.BO.ljEtlLojaVendaTrocaTicket
{
	#region ljEtlLojaVendaTrocaTicketDomainServiceCustomAuthorization
	public class ljEtlLojaVendaTrocaTicketDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion
}
