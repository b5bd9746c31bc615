/*
 * Provides an authorization attribute for the LjEtlProdutosNve domain service whose check returns
 * Allowed for every call, without reading the principal or the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9001.BO;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlProdutosNve
{
	#region Authorization

	public class LjEtlProdutosNveDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion
}
