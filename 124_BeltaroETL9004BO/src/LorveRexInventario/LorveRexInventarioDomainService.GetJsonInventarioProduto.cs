/*
 * Publishes a second client-callable query on the domain service that returns the same inventory
 * product rows as GetInventarioProduto, under its own authorization attributes.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.EntityClient;
using System.Transactions;
using Beltaro.ETL9004.BO.LorveRexInventario;

using Beltaro.POS9508.EDM;
using SolsaDex.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        
        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets RIA Services clients
        /// call it over HTTP GET.
        /// </summary>
        [InventarioProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [InventarioProdutoQueryCustomAuthorizationAuto]
        public IQueryable<InventarioProduto> GetJsonInventarioProduto()
        {
            // Any change to GetInventarioProduto changes this query's results, and client-side
            // filters or paging compose onto that query.
            return this.GetInventarioProduto();
        }
    }
}
