/*
 * Allows every request it is applied to, since IsAuthorized returns Allowed without reading the
 * principal, the context or any headers.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    public class LojaPedidoVendedorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
