using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// DomainService class for the 'LorveRexLojaTransito' detail page.
    /// The class must be public so that Microsoft.ServiceModel.DomainServices.Hosting
    ///  can find the service via reflection.
    /// </summary>
    public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        /// <summary>
        /// Returns the LojaTransitoProduto entities matching a serialized entity search.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaTransitoProdutoQueryCustomAuthorization]
        [LojaTransitoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoProduto> GetJsonLojaTransitoProdutoByEntitySearch(string serializedEntitySearch)
        {
            // This entry point only delegates, so both authorization attributes above guard the
            // same search as the non-Json method. HasSideEffects = false lets RIA Services issue
            // the query as an HTTP GET. Returning the IQueryable unexecuted lets the framework
            // compose client query options before running it.
            return this.GetLojaTransitoProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
