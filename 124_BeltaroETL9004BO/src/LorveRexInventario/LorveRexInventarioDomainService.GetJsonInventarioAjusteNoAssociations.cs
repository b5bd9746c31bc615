/*
 * Adds to the partial domain service a side-effect-free query operation that returns the queryable
 * from GetInventarioAjusteNoAssociations, decorated with two custom authorization attributes.
 */
using System.Data.Entity;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [InventarioAjusteQueryCustomAuthorization]
        [InventarioAjusteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<InventarioAjuste> GetJsonInventarioAjusteNoAssociations()
        {
            // Passes the other method's queryable through unchanged, adding no filter or ordering,
            // so results match that method exactly.
            return this.GetInventarioAjusteNoAssociations();
        }
    }
}
