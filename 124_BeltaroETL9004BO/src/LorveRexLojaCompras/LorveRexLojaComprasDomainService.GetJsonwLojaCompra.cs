/*
 * Publishes a second client-callable, side-effect-free query that returns exactly the entity query
 * built by GetwLojaCompra, guarded by both the class-level and two method-level authorization
 * attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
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
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Both query-specific authorization attributes apply here in addition to the service-wide
        /// one.
        /// </summary>
        [wLojaCompraQueryCustomAuthorization]
        [wLojaCompraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<wLojaCompra> GetJsonwLojaCompra()
        {
            // Delegates entirely to GetwLojaCompra, so any filtering or ordering changed there
            // also changes this endpoint.
            return GetwLojaCompra();
        }
    }
}
