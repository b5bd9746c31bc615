/*
 * Exposes a read-only query on the partial domain service class that returns exactly the
 * LojaCfSatItem queryable built by GetLojaCfSatItem, but under its own authorization attributes.
 */
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Data.Objects.SqlClient;


namespace Beltaro.ETL9002.BO.LjEtlSat
{
    [EnableClientAccess()]
    [LjEtlSatDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlSatDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false lets RIA Services clients call this query over HTTP GET; the two
        /// attributes below run their checks before the method body.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaCfSatItemQueryCustomAuthorization]
        [LojaCfSatItemQueryCustomAuthorizationAuto]
        public IQueryable<LojaCfSatItem> GetJsonLojaCfSatItem() 
        {
            // Delegates without changes; RIA Services composes any client-side filtering or paging
            // onto the returned IQueryable.
            return GetLojaCfSatItem();
        }
    }
}
