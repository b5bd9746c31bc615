/*
 * Exposes a client-callable, side-effect-free query on the inventory domain service that returns a
 * page of Etl04InventarioSaldoEstoque rows chosen by a serialized search string and skip/take
 * values, handing all the work to GetPagedEtl04InventarioSaldoEstoque.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlInventarioDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlInventarioDomainServiceCustomAuthorization]
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Query-specific authorization is applied here, on top of the class-level authorization
        /// attribute.
        /// </summary>
        [Etl04InventarioSaldoEstoqueQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Etl04InventarioSaldoEstoque> GetJsonPagedEtl04InventarioSaldoEstoque(string serializedEntitySearch, int skip, int take)
        {
            // No checks are added here, so the search string, skip and take reach the paging
            // method exactly as the client sent them.
            return this.GetPagedEtl04InventarioSaldoEstoque(serializedEntitySearch, skip, take);
        }
    }
}
