#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using SolsaDex.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    using Beltaro.Business.Tools;

    
    // Implements application logic using the POS9522 context.
    [LjEtlInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// The custom authorization attribute guards this query, and HasSideEffects=false declares
        /// that running it changes no data.
        /// </summary>
        [Etl02InventarioSetorQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        public IQueryable<Etl02InventarioSetor> GetJsonEtl02InventarioSetorNoAssociations()
        {
            // Any change to the filtering in the delegated query also changes what this method
            // returns.
            return this.GetEtl02InventarioSetorNoAssociations();
        }
    }
}
