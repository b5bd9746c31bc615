/*
 * Exposes to domain service clients a query that takes a serialized entity search string and
 * returns wLojaCompraProduto rows, passing the string unchanged to
 * GetwLojaCompraProdutoByEntitySearch and returning its queryable as is.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.Linq;

    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.POS9508.EDM;




    using Beltaro.POS9531.EDM;

    using Beltaro.POS9502.EDM;


    using System.Xml.Serialization;

    using Beltaro.Business.Tools;

    using SolsaDex.EDM;

    using Beltaro.Data;

    using Beltaro.POS9503.EDM;


    using Beltaro.Tools;

    using System.ServiceModel.DomainServices;

    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorizationAttribute()]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false marks this query as read-only, which lets the RIA Services host
        /// accept it as a GET request rather than requiring a POST.
        /// </summary>
        [wLojaCompraProdutoQueryCustomAuthorizationAttribute()]
        [QueryAttribute(HasSideEffects = false)]
        [wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute()]
        public System.Linq.IQueryable<wLojaCompraProduto> GetJsonwLojaCompraProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Nothing is checked here, so a null or malformed string reaches the other method
            // exactly as given.
            return GetwLojaCompraProdutoByEntitySearch(serializedEntitySearch);
        }
     }
}
