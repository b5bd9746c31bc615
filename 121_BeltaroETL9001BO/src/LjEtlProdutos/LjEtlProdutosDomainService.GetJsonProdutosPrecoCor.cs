/*
 * Exposes the ProdutosPrecoCor rows to RIA Services clients as a second query,
 * GetJsonProdutosPrecoCor, which carries its own authorization attributes and returns whatever
 * GetProdutosPrecoCor builds.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using SolsaDex.EDM;
    using Beltaro.ETL9001.BO.LjEtlProdutos;
    using Beltaro.POS9531.EDM;
    
    
    // Especificação e atribuições de segurança por domínio.
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlProdutosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlProdutosDomainServiceCustomAuthorization()]
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=false marks the query as read-only, which lets clients call it through an
        /// HTTP GET.
        /// </summary>
        [Query(HasSideEffects=false)]
        [ProdutosPrecoCorQueryCustomAuthorization()]
        [ProdutosPrecoCorQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosPrecoCor> GetJsonProdutosPrecoCor()
        {
            // The IQueryable is returned unexecuted, so client-sent filtering, sorting and paging
            // are composed onto it before it runs.
            return this.GetProdutosPrecoCor();
        }
    }
}
