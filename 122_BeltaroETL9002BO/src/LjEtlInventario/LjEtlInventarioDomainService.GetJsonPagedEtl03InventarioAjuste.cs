/*
 * Exposes a read-only domain-service query that takes a serialized search plus skip and take
 * counts and hands them unchanged to the paged inventory-adjustment query.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    #region Queries
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Marking the query free of side effects lets RIA Services clients call it with an HTTP
        /// GET; the custom authorization attribute is checked before the method runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [Etl03InventarioAjusteQueryCustomAuthorization]
        public IQueryable<Etl03InventarioAjuste> GetJsonPagedEtl03InventarioAjuste(string serializedEntitySearch, int skip, int take)
        {
            // No filtering or paging happens here, so both the search handling and the skip and
            // take behaviour come from GetPagedEtl03InventarioAjuste.
            return GetPagedEtl03InventarioAjuste(serializedEntitySearch, skip, take);
        }
    }
    #endregion
}
