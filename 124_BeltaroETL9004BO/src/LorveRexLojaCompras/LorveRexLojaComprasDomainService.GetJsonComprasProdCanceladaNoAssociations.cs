/*
 * Publishes the canceled-purchase-product query under a second name for read-only access, reusing
 * the existing no-associations query and adding two custom authorization checks.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// With HasSideEffects set to false, the query can be invoked by an HTTP GET.
        /// </summary>
        [ComprasProdCanceladaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [ComprasProdCanceladaQueryCustomAuthorization]
        public IQueryable<ComprasProdCancelada> GetJsonComprasProdCanceladaNoAssociations() {
            // Any query shaping done by the delegated method also applies here.
            return this.GetComprasProdCanceladaNoAssociations();
        }
    }
}
