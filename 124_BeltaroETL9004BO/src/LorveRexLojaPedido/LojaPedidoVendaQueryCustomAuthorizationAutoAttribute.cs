/*
 * Decides whether a query is allowed by passing the Query type, a fixed entity name and a set of
 * HTTP headers to BeltaroAutorization.ValidateAuthorization.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    public class LojaPedidoVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaPedidoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolved from the context on each call; without a context, the service passed to
            // Authorize is used.
            LorveRexLojaPedidoDomainService domainService = authorizationContext == null
                ? this._domainService
                : authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
            // The principal argument is not read; headers come from the resolved domain service,
            // or from ServiceHelper.GetHttpHeaders when no service is found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
        {
            // Stored so that the null-context call below reads it.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
