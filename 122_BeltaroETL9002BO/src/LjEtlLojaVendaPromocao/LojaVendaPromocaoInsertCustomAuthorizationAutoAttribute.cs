/*
 * Runs the Insert permission check that InsertLojaVendaPromocao invokes, via
 * BeltaroAutorization.ValidateAuthorization with a fixed resource name and request headers.
 * Authorize stores the service the method passes in and checks with a null context, so that
 * service's Headers are read.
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
    public class LojaVendaPromocaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is resolved from a non-null authorization context; otherwise the
            // stored one is used.
            LjEtlLojaVendaPromocaoDomainService domainService = authorizationContext.IsNull() ? this._domainService : authorizationContext.GetService(typeof(LjEtlLojaVendaPromocaoDomainService)) as LjEtlLojaVendaPromocaoDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        private LjEtlLojaVendaPromocaoDomainService _domainService = null;
        /// <summary>
        /// A null argument leaves nothing stored, so the headers then come from
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaVendaPromocaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
