/*
 * Exposes a client-callable, read-only query on this Entity Framework domain service that takes a
 * serialized entity search string and returns ComprasProduto records by handing the string to a
 * sibling query method of the same class.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.ETL9004.BO;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaComprasDomainService :
        LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>,
        Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Marked side-effect free so clients may issue it as a plain read query, and guarded by
        /// two authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ComprasProdutoQueryCustomAuthorization]
        [ComprasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<ComprasProduto> GetJsonComprasProdutoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Passes the search string on unchanged and returns that method's IQueryable as is, so
            // any filtering comes from it.
            return GetComprasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
