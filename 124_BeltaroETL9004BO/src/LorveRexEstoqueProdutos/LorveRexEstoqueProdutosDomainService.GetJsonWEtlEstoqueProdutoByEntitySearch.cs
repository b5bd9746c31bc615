/*
 * Adds a query that takes a serialized entity search string and returns the WEtlEstoqueProduto
 * results of GetWEtlEstoqueProdutoByEntitySearch for it.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    using System.ServiceModel.DomainServices.EntityFramework;

    // Implements application logic using the POS9508 context.
    [LorveRexEstoqueProdutosDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The query is declared free of side effects and carries two authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        public IQueryable<WEtlEstoqueProduto> GetJsonWEtlEstoqueProdutoByEntitySearch(String serializedEntitySearch)
        {
            // The string is passed through unchanged; any parsing and filtering happen in the
            // called method.
            return this.GetWEtlEstoqueProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
