/*
 * Exposes LojaEntradasProdutoDif records through a read-only query on the domain service that
 * clients can call. Access goes through both the class-level authorization attribute and a
 * query-specific one, and the records come from GetLojaEntradasProdutoDif.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {

        #region Getters de entidades / Queries

        /// <summary>Obter todos os registros de LojaEntradasProdutoDif.</summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoDifQueryCustomAuthorization]
        public IQueryable<LojaEntradasProdutoDif> GetJsonLojaEntradasProdutoDif()
        {
            // The IQueryable from GetLojaEntradasProdutoDif is returned as is, so both queries
            // yield the same records.
            return GetLojaEntradasProdutoDif();
        }
        #endregion
    }
}
