/*
 * Exposes LojaEntradasDif records through a read-only RIA Services query on this partial domain
 * service, handing back whatever GetLojaEntradasDif yields without changing it.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    // Implementa o DomainService para a entidade LorveRexLojaEntradas
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region Custom LorveRexLojaEntradas Methods

        #region LojaEntradasDif
        /// <summary>
        /// With no side effects declared, RIA Services can serve this query over HTTP GET, and both
        /// authorization attributes are checked before the body runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasDifQueryCustomAuthorization]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDif()
        {
            // The query is returned before it runs, so client filtering, sorting and paging are
            // added to it first.
            return GetLojaEntradasDif();
        }
        #endregion LojaEntradasDif

        #endregion  Custom LorveRexLojaEntradas Methods
    }
}
