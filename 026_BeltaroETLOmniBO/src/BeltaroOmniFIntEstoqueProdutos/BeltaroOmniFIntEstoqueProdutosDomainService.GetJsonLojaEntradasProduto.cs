/*
 * Exposes LojaEntradasProduto records as a read-only query that reuses GetLojaEntradasProduto from
 * the same partial domain service.
 */
#region Usings
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos;
using Beltaro.Omni.Stage.ERP.EDM;
using System.Data.Entity;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
#endregion

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos {
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext {

        /// <summary>
        /// Marking the query side-effect free lets WCF RIA Services serve it over HTTP GET, and the
        /// custom authorization attribute is checked before it runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProduto() {
            // The IQueryable is returned unexecuted, so client-composed filters and paging still
            // apply.
            return this.GetLojaEntradasProduto();
        }
    }
}
