/*
 * Supplies an authorization attribute for the domain service that returns Allowed for every
 * request, without reading the principal or the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial
{
	#region [Beltaro9001] - LJ_ETL_PRODUTOS_PRECO_FILIAL - PERMISSÕES DE DOMAIN SERVICE AUTO-GERADAS

    public class LjEtlProdutosPrecoFilialDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	#endregion
}
