using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.ETL9004.BO.LorveRexEstoqueProdutos;

// Implements application logic using the POS9508 context.

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Application service containing queries, invoke and update operations
    /// for the data source exposed via the POS9508 context.
    /// </summary>
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Both authorization attributes must pass before the query runs. HasSideEffects = false
        /// marks it read-only, which allows it to be called over HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [EstoqueProdutosQueryCustomAuthorizationAuto()]
        [EstoqueProdutosQueryCustomAuthorization()]
        public IQueryable<EstoqueProdutos> GetJsonEstoqueProdutosByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // The serialized search is passed on as is, and its parsing and filtering happen in
            // the called method. Returning IQueryable lets clients compose further operators
            // before execution.
            return
                this.GetEstoqueProdutosByEntitySearchNoAssociations(
                    serializedEntitySearch);
        }
    }
}
