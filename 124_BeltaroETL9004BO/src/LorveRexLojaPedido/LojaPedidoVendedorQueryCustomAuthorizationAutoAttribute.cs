/*
 * Checks a query request through BeltaroAutorization.ValidateAuthorization, passing the Query
 * type, a fixed entity name and HTTP headers taken from a domain service when one is found.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    public class LojaPedidoVendedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaPedidoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Starts from the service stored by Authorize; any non-null context replaces it, even
            // when the lookup yields null.
            var domainService = this._domainService;
            if (authorizationContext != null)
            {
                // Resolved from each context, so a service set through Authorize is used only
                // when no context is given.
                domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            // With no context, IsAuthorized reads the field just set, so a null argument makes it
            // fall back to ServiceHelper.GetHttpHeaders; the principal is never read.
            return IsAuthorized(null, null);
        }
    }
}
