/*
 * Exposes a client-callable, side-effect-free query that takes a serialized entity search string
 * and returns stock balance records by passing that string to
 * GetInventarioSaldoEstoqueByEntitySearch.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
	[EnableClientAccess()]
	[LorveRexInventarioDomainServiceCustomAuthorization]
	public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Both custom authorization attributes guard this query operation.
        /// </summary>
        [InventarioSaldoEstoqueQueryCustomAuthorization]
        [InventarioSaldoEstoqueQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<InventarioSaldoEstoque> GetJsonInventarioSaldoEstoqueByEntitySearch(string serializedEntitySearch)
        {
            // The string and the resulting IQueryable pass through unchanged, so all parsing and
            // filtering happen in the called method.
            return GetInventarioSaldoEstoqueByEntitySearch(serializedEntitySearch);
        }
    }
}
