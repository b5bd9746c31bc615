/*
 * Exposes a second client-callable entry point for LojaCompraProduto data that reuses the query
 * from GetLojaCompraProduto, applying its own authorization attributes on top.
 */
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Transactions;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Data.Metadata.Edm;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [EnableClientAccess]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Declaring no side effects lets RIA Services clients invoke this query with HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        [LojaCompraProdutoQueryCustomAuthorization]
        public IQueryable<LojaCompraProduto> GetJsonLojaCompraProduto()
        {
            // The IQueryable is passed through unchanged, so any client-composed filtering or
            // paging runs against that query.
            return GetLojaCompraProduto();
        }
    }
}
