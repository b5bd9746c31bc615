/*
 * Exposes a domain query that forwards a serialized search string to
 * GetEtl02InventarioSetorByEntitySearch and returns its queryable result unchanged.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9522.EDM;


    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Declaring no side effects lets RIA Services clients call this query over HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [Etl02InventarioSetorQueryCustomAuthorization]
        public IQueryable<Etl02InventarioSetor> GetJsonEtl02InventarioSetorByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed through unparsed, so its format is set by the called method.
            return this.GetEtl02InventarioSetorByEntitySearch(serializedEntitySearch);
        }
    }
}
#pragma warning restore 1591
