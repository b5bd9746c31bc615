/*
 * Adds a second read-only query entry point to this domain service over POS9508, returning the
 * same LojaVendaParcelas sequence as GetLojaVendaParcelas.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using Beltaro.Business.Tools;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9531.EDM;
    using SolsaDex.EDM;
    using Beltaro.ETL9004.BO.LorveRexLojaVendaPgto;
    
    
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Both custom authorization attributes guard this entry point, and HasSideEffects = false
        /// marks the query as not changing data.
        /// </summary>
        [LojaVendaParcelasQueryCustomAuthorization]
        [LojaVendaParcelasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelas()
        {
            // Returns the other query's result as is, adding no filtering or ordering.
            return this.GetLojaVendaParcelas();
        }
    }
}
