/*
 * Exposes the domain service's inventory-sector query to clients under a second query name by
 * delegating to GetInventarioSetor.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using DbData = System.Data;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false lets clients call this query with HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [InventarioSetorQueryCustomAuthorizationAuto]
        [InventarioSetorQueryCustomAuthorization]
        public IQueryable<InventarioSetor> GetJsonInventarioSetor()
        {
            // Returning the IQueryable unmaterialized lets client filters, sorting and paging
            // compose onto the query before it runs.
            return this.GetInventarioSetor();
        }
    }
}
