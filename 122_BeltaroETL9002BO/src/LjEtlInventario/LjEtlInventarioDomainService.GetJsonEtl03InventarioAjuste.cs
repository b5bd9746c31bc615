/*
 * Publishes Etl03InventarioAjuste records through a second client-callable query that delegates to
 * GetEtl03InventarioAjuste, adding its own authorization attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using Beltaro.POS9522.EDM;



    // Implements application logic using the POS9522 context.
    [LjEtlInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Declaring no side effects lets RIA Services clients invoke this query over HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [Etl03InventarioAjusteQueryCustomAuthorization]
        public IQueryable<Etl03InventarioAjuste> GetJsonEtl03InventarioAjuste()
        {
            // Client-supplied filtering, sorting and paging are composed onto this returned
            // IQueryable by the hosting layer.
            return this.GetEtl03InventarioAjuste();
        }
    }
}
