/*
 * Serves a read-only, paged query of Etl02InventarioSetor entities from a WCF RIA domain service
 * by passing a serialized search filter and skip/take values to GetPagedEtl02InventarioSetor.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    #region WCF RIA Services - DomainService

    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {
        #region Etl02InventarioSetor

        /// <summary>
        /// Marking the query free of side effects lets RIA clients call it with HTTP GET, and the
        /// custom authorization attribute checks each call before it runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [Etl02InventarioSetorQueryCustomAuthorization]
        public IQueryable<Etl02InventarioSetor> GetJsonPagedEtl02InventarioSetor(string serializedEntitySearch, int skip, int take)
        {
            // Skip and take are not checked here, so zero or negative values are passed on exactly
            // as received.
            return GetPagedEtl02InventarioSetor(
                    serializedEntitySearch,
                    skip,
                    take);
        }
        #endregion
    }

    #endregion
}
