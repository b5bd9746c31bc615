/*
 * Publishes wLojaCompra and wLojaCompraProduto rows through two extra query operations, each
 * returning the same IQueryable as its matching no-associations query.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorizationAttribute()]
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// HasSideEffects = false lets clients call this query over HTTP GET; both authorization
        /// attributes must pass before the query runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [wLojaCompraQueryCustomAuthorization]
        [wLojaCompraQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<wLojaCompra> GetJsonwLojaCompraNoAssociations()
        {
            // The IQueryable is returned unevaluated, so client filters and paging still translate
            // into the store query.
            return GetwLojaCompraNoAssociations();
        }
        [Query(HasSideEffects = false)]
        [wLojaCompraProdutoQueryCustomAuthorization]
        [wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<wLojaCompraProduto> GetJsonwLojaCompraProdutoNoAssociations()
        {
            // Same delegation as the wLojaCompra query, with its own product-level authorization.
            return GetwLojaCompraProdutoNoAssociations();
        }
    }
}
