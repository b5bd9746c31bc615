/*
 * Exposes a read-only query that takes a serialized entity search string and returns matching
 * inventory stock balance records, by delegating to a companion method of the same partial domain
 * service.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {

        /// <summary>
        /// The custom authorization attribute guards the call, and HasSideEffects = false marks it
        /// as a pure query.
        /// </summary>
        [Etl04InventarioSaldoEstoqueQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Etl04InventarioSaldoEstoque> GetJsonEtl04InventarioSaldoEstoqueByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The string passes through unchanged, so the companion method does any interpretation
            // of it.
            return GetEtl04InventarioSaldoEstoqueByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
