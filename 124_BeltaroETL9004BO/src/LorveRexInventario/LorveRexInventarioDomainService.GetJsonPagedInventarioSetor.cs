/*
 * Serves a client-callable paged query over InventarioSetor records by passing a serialized search
 * string and skip/take paging values straight to GetPagedInventarioSetor.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Configuration.Provider;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.POS9508.EDM;

    [EnableClientAccess()]
    [LorveRexInventarioDomainServiceCustomAuthorization()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// The method-level authorization attributes apply alongside the class-level one, so a
        /// caller must pass both sets of checks.
        /// </summary>
        [Query()]
        [InventarioSetorQueryCustomAuthorizationAuto()]
        [InventarioSetorQueryCustomAuthorization()]
        public IQueryable<InventarioSetor> GetJsonPagedInventarioSetor(string serializedEntitySearch, int skip, int take)
        {
            // Skip and take pass through unchecked; any range handling is left to
            // GetPagedInventarioSetor.
            return this.GetPagedInventarioSetor(serializedEntitySearch, skip, take);
        }
    }
}
