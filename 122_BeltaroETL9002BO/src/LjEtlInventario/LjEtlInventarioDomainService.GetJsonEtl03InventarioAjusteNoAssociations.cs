/*
 * Exposes Etl03InventarioAjuste records as a side-effect-free domain service query by delegating
 * to GetEtl03InventarioAjusteNoAssociations.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public partial class LjEtlInventarioDomainService : IDataServiceContext
    {
        [Etl03InventarioAjusteQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Etl03InventarioAjuste> GetJsonEtl03InventarioAjusteNoAssociations()
        {
            // Returns that method's IQueryable unchanged, so callers can still compose further
            // query operators on it.
            return this.GetEtl03InventarioAjusteNoAssociations();
        }
    }
}
