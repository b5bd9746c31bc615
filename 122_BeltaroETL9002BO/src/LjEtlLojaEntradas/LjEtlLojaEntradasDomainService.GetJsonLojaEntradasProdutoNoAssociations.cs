/*
 * Exposes the entry-product query under a second query name, marked side-effect free and guarded
 * by the custom query authorization attribute.
 */
using System.Linq;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {

        #region GetJson
        [LojaEntradasProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoNoAssociations()
        {
            // Delegates without filtering, so a change to GetLojaEntradasProdutoNoAssociations
            // changes this result too.
            return this.GetLojaEntradasProdutoNoAssociations();
        }
        #endregion
    }
}
