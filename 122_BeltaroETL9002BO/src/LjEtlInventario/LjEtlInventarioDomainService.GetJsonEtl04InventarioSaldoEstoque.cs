/*
 * Exposes the stock balance query under a second operation name by handing back the query built by
 * GetEtl04InventarioSaldoEstoque, with its own authorization attribute checked before it runs.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    // Implements application logic using the POS9522 context.
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// With HasSideEffects set to false, RIA Services may send this query over HTTP GET.
        /// </summary>
        [Query(HasSideEffects=false)]
        [Etl04InventarioSaldoEstoqueQueryCustomAuthorization]
        public IQueryable<Etl04InventarioSaldoEstoque> GetJsonEtl04InventarioSaldoEstoque()
        {
            // Returns that method's query as is, so this entry point and the original yield the
            // same rows.
            return GetEtl04InventarioSaldoEstoque();
        }
    }
}
