/*
 * Exposes the query built by GetEtl02InventarioSetor to clients under a second operation name,
 * guarded by its own authorization attribute.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;
using System.ComponentModel.DataAnnotations;

using Beltaro.POS9531.EDM;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlInventario {
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [LjEtlInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext {

        /// <summary>
        /// HasSideEffects = false lets RIA Services clients send this query as an HTTP GET, and the
        /// authorization attribute below is checked before the method runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [Etl02InventarioSetorQueryCustomAuthorization]
        public IQueryable<Etl02InventarioSetor> GetJsonEtl02InventarioSetor() {
            // Nothing runs in this method itself; RIA Services composes any filtering, sorting or
            // paging sent by the client onto the returned IQueryable.
            return GetEtl02InventarioSetor();
        }
    }
}
