/*
 * Offers a query, marked as free of side effects, that passes a serialized entity search to the
 * existing LojaTransitoProduto search and returns its queryable result unchanged.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9503.EDM;
    using Beltaro.Data;

    public partial class LjEtlLojaTransitoDomainService
    {
        [LojaTransitoProdutoQueryCustomAuthorization]
        [LojaTransitoProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaTransitoProduto> GetJsonLojaTransitoProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed through as is, null or empty included, so any parsing or
            // checking is done by GetLojaTransitoProdutoByEntitySearch.
            return this.GetLojaTransitoProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
