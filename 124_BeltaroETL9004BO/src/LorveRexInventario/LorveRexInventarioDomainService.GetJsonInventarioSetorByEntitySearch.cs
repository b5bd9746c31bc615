/*
 * Exposes a read-only domain-service query that takes a serialized entity search and returns an
 * InventarioSetor query, passing the string unchanged to GetInventarioSetorByEntitySearch after
 * the attached authorization attributes are applied.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    // ReSharper disable UnusedParameter.Local
    // ReSharper disable InconsistentNaming


    /// <summary>
    /// Expõe operações CRUD para o contexto atual
    /// </summary>
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets RIA Services clients
        /// invoke it with HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [InventarioSetorQueryCustomAuthorization]
        [InventarioSetorQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSetor> GetJsonInventarioSetorByEntitySearch(string serializedEntitySearch)
        {
            // The IQueryable is returned unexecuted, so client query composition is added before
            // it runs.
            return this.GetInventarioSetorByEntitySearch(serializedEntitySearch);
        }
    }
}
