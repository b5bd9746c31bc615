using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    /// <summary>
    /// Validates query permission using the sale resource name, with headers from the domain
    /// service or the HTTP request.
    /// </summary>
    public class LojaVendaPromocaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService.IsNull()) domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLojaVendaPromocaoDomainService)) as LjEtlLojaVendaPromocaoDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        private LjEtlLojaVendaPromocaoDomainService _domainService = null;
        /// <summary>
        /// The explicit call passes no principal or context, so the result depends only on the
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaVendaPromocaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
