/*
 * Runs the Update permission check for LojaVenda through
 * BeltaroAutorization.ValidateAuthorization. A service stored by Authorize takes precedence, and
 * only when none is stored is one looked up from the context; a null context or a missing service
 * leaves it null. The headers come from that service, or from ServiceHelper.GetHttpHeaders when
 * there is none, so Authorize(null) always uses the HTTP headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    public class LojaVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService.IsNull()) domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(LjEtlLojaVendaPromocaoDomainService)) as LjEtlLojaVendaPromocaoDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        private LjEtlLojaVendaPromocaoDomainService _domainService = null;
        public AuthorizationResult Authorize(LjEtlLojaVendaPromocaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
