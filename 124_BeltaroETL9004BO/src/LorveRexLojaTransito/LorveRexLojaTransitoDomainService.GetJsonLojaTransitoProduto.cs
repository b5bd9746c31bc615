/*
 * Adds a client-callable query to the partial domain service that returns the same transit-store
 * product query as GetLojaTransitoProduto, behind its own authorization attributes.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    
    
    [LorveRexLojaTransitoDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewLorveRexLojaTransitoDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LorveRexLojaTransitoDomainService : global::System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, global::Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// Both authorization attributes guard this query, and HasSideEffects=false declares it a
        /// read-only query.
        /// </summary>
        [LojaTransitoProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        [LojaTransitoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaTransitoProduto> GetJsonLojaTransitoProduto() {
            // Delegating keeps both query names returning identical results, and the returned
            // IQueryable stays composable until enumerated.
            return this.GetLojaTransitoProduto();
        }
    }
}
#pragma warning restore 1591
