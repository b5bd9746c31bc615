using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    /// <summary>
    /// Checks delete rights against the LojaPedido resource name, not a salesperson-specific one.
    /// </summary>
    public class LojaPedidoVendedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaPedidoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
            {
                // Resolved once and cached, so a service set earlier through Authorize wins over
                // the context.
                this._domainService = authorizationContext?.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
            }
            // Falls back to headers of the current HTTP request when no domain service exists.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            // Null context means only the assigned service, or HTTP headers, supplies credentials.
            return IsAuthorized(null, null);
        }
    }
}
