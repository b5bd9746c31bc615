/*
 * Authorization attribute for the product-kit-assembly domain service that allows every request:
 * IsAuthorized returns Allowed without reading the principal or the authorization context, so any
 * caller passes.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutoMontagemKit
{
	/// <summary>
    /// Classe de autorização para o DomainService
    /// </summary>
    public class LjEtlProdutoMontagemKitDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
