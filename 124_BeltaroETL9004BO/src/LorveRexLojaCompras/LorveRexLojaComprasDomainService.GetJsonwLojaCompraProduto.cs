/*
 * Exposes a side-effect-free query that hands back the same wLojaCompraProduto query as
 * GetwLojaCompraProduto, under another method name.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The authorization attributes are declared on this method itself, so they apply to this
        /// entry point directly.
        /// </summary>
        [wLojaCompraProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [wLojaCompraProdutoQueryCustomAuthorizationAuto]
        public IQueryable<wLojaCompraProduto> GetJsonwLojaCompraProduto()
        {
            // The IQueryable is passed through as is, so caller-side filters compose onto it.
            return this.GetwLojaCompraProduto();
        }
    }
}
