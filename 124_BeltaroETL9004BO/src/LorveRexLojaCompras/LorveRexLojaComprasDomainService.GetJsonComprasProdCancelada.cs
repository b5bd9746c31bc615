/*
 * Exposes a read-only query for client access that hands back the ComprasProdCancelada query built
 * by GetComprasProdCancelada in the same partial class, adding only its own name and two
 * authorization attributes.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;

    [EnableClientAccess]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region ComprasProdCancelada de Query

        /// <summary>
        /// Consulta os códigos ETLS007 que foram cancelados no LJMVTO
		/// </summary>
    	[Query(HasSideEffects = false)]
		[ComprasProdCanceladaQueryCustomAuthorizationAuto]
        [ComprasProdCanceladaQueryCustomAuthorization]
        public IQueryable<ComprasProdCancelada> GetJsonComprasProdCancelada()
		{
            // Returns the IQueryable unchanged, so any filtering, sorting or paging a client
            // requests is composed onto that query instead of being applied here.
            return this.GetComprasProdCancelada();
        }

        #endregion
	}
}
