/*
 * Exposes a read-only query on the client-accessible domain service by passing through the result
 * of another query method of the same partial class. Authorization attributes on the class and on
 * the method both apply to the call.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;

    /// <summary>
    /// Base partial class for LorveRexInventarioDomainService.
    /// </summary>
    #pragma warning disable 67
    #pragma warning disable 649
    #pragma warning disable 1998
    #pragma warning disable 162
    #pragma warning disable 472
    #pragma warning disable 219

    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {


        /// <summary>
        /// HasSideEffects = false marks this as a plain read for the domain service framework, and
        /// two query-specific authorization attributes add to the class-level one.
        /// </summary>
        [Query(HasSideEffects = false), InventarioSaldoEstoqueQueryCustomAuthorization]
        [InventarioSaldoEstoqueQueryCustomAuthorizationAuto]
        public IQueryable<InventarioSaldoEstoque> GetJsonInventarioSaldoEstoqueNoAssociations()
        {
            // Adds no filtering, ordering or projection, so callers get exactly what
            // GetInventarioSaldoEstoqueNoAssociations yields.
            return this.GetInventarioSaldoEstoqueNoAssociations();
        }
    }
}
    #pragma warning restore  67
    #pragma warning restore 649
    #pragma warning restore 1591
    #pragma warning restore 162
    #pragma warning restore 1998
    #pragma warning restore  472
    #pragma warning restore  219
