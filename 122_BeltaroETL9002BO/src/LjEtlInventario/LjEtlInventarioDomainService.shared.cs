/*
 * Exposes a read-only query under a second operation name that returns the same
 * Etl04InventarioSaldoEstoque entities as GetEtl04InventarioSaldoEstoqueNoAssociations on this
 * domain service.
 */
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false marks the query as read-only, and the custom authorization
        /// attribute gates every call to it.
        /// </summary>
        [Query(HasSideEffects = false)]
        [Etl04InventarioSaldoEstoqueQueryCustomAuthorization]
        public IQueryable<Etl04InventarioSaldoEstoque> GetJsonEtl04InventarioSaldoEstoqueNoAssociations()
        {
            // Delegating keeps both operations on one query definition, so their results stay
            // identical.
            return this.GetEtl04InventarioSaldoEstoqueNoAssociations();
        }

    }
}
