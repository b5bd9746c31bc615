/*
 * Exposes a read-only query to RIA Services clients. It returns LojaEntradasProduto rows that
 * match a serialized entity search by passing the search string unchanged to
 * GetLojaEntradasProdutoByEntitySearch.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas {
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9503.EDM;
    
    
    [EnableClientAccessAttribute()]
    [DomainIdentifierAttribute(@"ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorizationAttribute()]
    public partial class LjEtlLojaEntradasDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.POS9503.EDM.POS9503>, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// HasSideEffects=false marks the query as read-only, so RIA Services may send it as an
        /// HTTP GET.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [LojaEntradasProdutoQueryCustomAuthorizationAttribute()]
        public IQueryable<global::Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearch(string serializedEntitySearch) {
            // The result stays an IQueryable, so client filters or paging compose onto it before
            // it executes.
            return this.GetLojaEntradasProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
