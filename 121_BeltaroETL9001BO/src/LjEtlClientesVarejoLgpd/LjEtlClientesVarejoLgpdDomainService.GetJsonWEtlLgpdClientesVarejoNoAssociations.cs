/*
 * Publishes a client-callable domain service query that returns WEtlLgpdClientesVarejo rows by
 * handing back the queryable built by GetWEtlLgpdClientesVarejoNoAssociations on the same service.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoLgpdDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlClientesVarejoLgpdDomainServiceCustomAuthorization]
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects set to false marks this as a read-only query, so RIA Services lets
        /// clients invoke it with HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlLgpdClientesVarejoQueryCustomAuthorization]
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto]
        public IQueryable<WEtlLgpdClientesVarejo> GetJsonWEtlLgpdClientesVarejoNoAssociations()
        {
            // Returns the IQueryable unexecuted, so the framework can compose client filters onto
            // it before it runs.
            return this.GetWEtlLgpdClientesVarejoNoAssociations();
        }
    }
}
