/*
 * Exposes a read-only query operation that returns ComprasProdCancelada entities by delegating to
 * the class's GetComprasProdCanceladaNoAssociations method. HasSideEffects = false lets clients
 * call it with an HTTP GET, and the two authorization attributes guard it.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using ObjectContext_LjEtlLojaComprasDomainService = Beltaro.POS9503.EDM.POS9503;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {

    public partial class LjEtlLojaComprasDomainService {
        #region Métodos Gerados

        /// <summary>
        /// Query para buscar todos do tipo ComprasProdCancelada
        /// </summary>
        [ComprasProdCanceladaQueryCustomAuthorization()]
        [ComprasProdCanceladaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<ComprasProdCancelada> GetJsonComprasProdCanceladaNoAssociations() {
            // The query is returned unexecuted, so client filters, sorting and paging compose onto
            // it before it runs.
            return this.GetComprasProdCanceladaNoAssociations();
        }

        #endregion
    }
}
