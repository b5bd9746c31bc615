/*
 * Exposes a read-only query over LojaTransitoProduto entities from the POS9503 context by passing
 * straight through to GetLojaTransitoProduto on this same domain service.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    // Implements application logic using the POS9503 context.
    public partial class LjEtlLojaTransitoDomainService : LinqToEntitiesDomainService<POS9503.EDM.POS9503>, IDataServiceContext
    {

        /// <summary>
        /// Marking the query as side-effect free lets clients call it over HTTP GET, and both
        /// authorization attributes must allow the call.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaTransitoProdutoQueryCustomAuthorizationAuto]
        [LojaTransitoProdutoQueryCustomAuthorization]
        public IQueryable<LojaTransitoProduto> GetJsonLojaTransitoProduto()
        {
            // The IQueryable goes back unexecuted, so any client filtering, sorting or paging is
            // added to it before the database is queried.
            return this.GetLojaTransitoProduto();
        }

    }
}
