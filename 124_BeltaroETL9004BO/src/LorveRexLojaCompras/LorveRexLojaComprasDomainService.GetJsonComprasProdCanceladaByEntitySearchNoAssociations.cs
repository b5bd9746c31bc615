/*
 * Adds a client-callable query that takes a serialized entity search string and returns
 * ComprasProdCancelada rows, passing the string unchanged to
 * GetComprasProdCanceladaByEntitySearchNoAssociations.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.SqlClient;
    using Beltaro.Data;
    using System.Data.EntityClient;
    using System.Data.Common;
    using System.Transactions;
    using Beltaro.Tools;


    // Implements application logic using the POS9508 context.
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Marking the query free of side effects lets RIA Services clients call it over HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ComprasProdCanceladaQueryCustomAuthorization]
        [ComprasProdCanceladaQueryCustomAuthorizationAuto]
        public IQueryable<ComprasProdCancelada> GetJsonComprasProdCanceladaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Null or empty input, filtering and errors are all left to the called method.
            return GetComprasProdCanceladaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
#pragma warning restore 1591
