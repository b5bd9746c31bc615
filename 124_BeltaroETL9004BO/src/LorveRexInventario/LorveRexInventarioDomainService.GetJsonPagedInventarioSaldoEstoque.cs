/*
 * Exposes a read-only query on the domain service that takes a serialized search plus skip and
 * take paging values and returns the inventory balance results produced by
 * GetPagedInventarioSaldoEstoque.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Transactions;
using SolsaDex.EDM;
using System.Data.Entity;
using Beltaro.Data;
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Implements application logic using the POS9508 context.
    /// </summary>
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        /// <summary>
        /// Declared as a query with no side effects and guarded by two custom authorization
        /// attributes before the method body runs.
        /// </summary>
        [InventarioSaldoEstoqueQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [InventarioSaldoEstoqueQueryCustomAuthorization]
        public IQueryable<InventarioSaldoEstoque> GetJsonPagedInventarioSaldoEstoque(string serializedEntitySearch, int skip, int take)
        {
            // All three arguments pass through unchanged, so searching, paging and any checks on
            // skip or take happen inside GetPagedInventarioSaldoEstoque.
            return GetPagedInventarioSaldoEstoque(serializedEntitySearch, skip, take);
        }
   }
}
