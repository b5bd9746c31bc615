/*
 * Exposes one more client-callable query on the domain service that hands back the
 * purchase-product query unchanged, so callers get the same rows under its own pair of
 * authorization attributes as well as the class-level one.
 */
using System.Linq;
using System.Transactions;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Marked without side effects, so the domain service may serve it as a read.
        /// </summary>
        [ComprasProdutoQueryCustomAuthorization()]
        [ComprasProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<ComprasProduto> GetJsonComprasProduto()
        {
            // Returns the query as is, adding no filter, sort or projection of its own.
            return GetComprasProduto();
        }
    }
}
