/*
 * Exposes a read-only query that returns a page of InventarioAjuste rows by forwarding a
 * serialized search with skip and take counts to the service's paged query.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using Beltaro.Tools;

    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Declared free of side effects and carries two custom authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [InventarioAjusteQueryCustomAuthorization]
        [InventarioAjusteQueryCustomAuthorizationAuto]
        public IQueryable<InventarioAjuste> GetJsonPagedInventarioAjuste(string serializedEntitySearch, int skip, int take)
        {
            // Passes all three arguments through unchanged, so filtering and paging are decided
            // entirely by GetPagedInventarioAjuste.
            return this.GetPagedInventarioAjuste(serializedEntitySearch,  skip, take);
        }
    }
}
