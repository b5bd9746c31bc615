/*
 * Publishes a query over LojaCompraProduto that takes a serialized search string and hands it
 * unchanged to GetLojaCompraProdutoByEntitySearch on this same domain service, adding only the
 * query and authorization attributes.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
		[LojaCompraProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaCompraProduto> GetJsonLojaCompraProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The returned IQueryable is not wrapped or materialized here, so any operators a
            // caller composes onto it apply to the inner query's result directly.
            return this.GetLojaCompraProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
