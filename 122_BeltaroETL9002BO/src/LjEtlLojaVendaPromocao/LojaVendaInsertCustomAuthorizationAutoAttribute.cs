/*
 * Runs the Insert permission check for LojaVenda through
 * BeltaroAutorization.ValidateAuthorization, passing a fixed resource name and request headers. A
 * null context means the service stored by Authorize supplies the headers. InsertLojaVenda calls
 * Authorize with itself, which sets that service and checks with a null context.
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
    public class LojaVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is resolved from the authorization context on every call. If the context
            // is null, the stored service is used.
            LjEtlLojaVendaPromocaoDomainService domainService = authorizationContext.IsNull() ? this._domainService : authorizationContext.GetService(typeof(LjEtlLojaVendaPromocaoDomainService)) as LjEtlLojaVendaPromocaoDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        private LjEtlLojaVendaPromocaoDomainService _domainService = null;
        /// <summary>
        /// Called with no argument, no service is stored, and the headers come from
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaVendaPromocaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
