/*
 * Exposes LojaReservaProduto entities to domain service clients under a second query name by
 * returning what GetLojaReservaProduto returns, with two custom authorization attributes on the
 * method besides the one on the class.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaReserva {
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using System.Data.Entity;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLorveRexLojaReservaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LorveRexLojaReservaDomainServiceCustomAuthorization]
    public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {
        
        /// <summary>
        /// HasSideEffects=false lets clients send this query as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaReservaProdutoQueryCustomAuthorization()]
        [LojaReservaProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaReservaProduto> GetJsonLojaReservaProduto() {
            // Any filtering in GetLojaReservaProduto applies here as well.
            return this.GetLojaReservaProduto();
        }
    }
}
