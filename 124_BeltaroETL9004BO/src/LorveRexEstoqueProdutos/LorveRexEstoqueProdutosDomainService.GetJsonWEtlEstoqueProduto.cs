/*
 * Exposes a read-only query for WEtlEstoqueProduto on this domain service that returns exactly
 * what GetWEtlEstoqueProduto returns, guarded by the authorization attributes on the class and on
 * the method.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects.DataClasses;
    using Beltaro.Data;

    [LorveRexEstoqueProdutosDomainServiceCustomAuthorization]
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        #region Queries

        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets RIA Services clients
        /// request it over HTTP GET.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<global::Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.WEtlEstoqueProduto> GetJsonWEtlEstoqueProduto()
        {
            // The IQueryable goes back unexecuted, so the client's filters, sorting and paging
            // compose onto it before it runs.
            return this.GetWEtlEstoqueProduto();
        }
        #endregion
    }
}
