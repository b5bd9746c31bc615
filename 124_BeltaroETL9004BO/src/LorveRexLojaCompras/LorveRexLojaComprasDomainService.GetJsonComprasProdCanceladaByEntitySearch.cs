/*
 * Adds a query operation to the partial domain service. It takes a search in serialized string
 * form and passes it unchanged to GetComprasProdCanceladaByEntitySearch, returning that method's
 * ComprasProdCancelada query as its own result.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false lets RIA Services clients call this query over HTTP GET, and the
        /// two custom authorization attributes are applied to it.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ComprasProdCanceladaQueryCustomAuthorization]
        [ComprasProdCanceladaQueryCustomAuthorizationAuto]
        public IQueryable<ComprasProdCancelada> GetJsonComprasProdCanceladaByEntitySearch(string serializedEntitySearch)
        {
            return GetComprasProdCanceladaByEntitySearch(serializedEntitySearch);
        }
    }
}
