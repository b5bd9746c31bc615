/*
 * Exposes a domain service query operation that takes a serialized search string and returns
 * LjEtlDadosMonitoria records as an IQueryable, by handing the work to another method of this
 * partial service class.
 */
using System.Linq;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;
using System.Data.Objects;
using SolsaDex.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLjEtlDadosMonitoriaDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// The Query attribute publishes this method as a query operation of the domain service,
        /// and the two authorization attributes are attached to it.
        /// </summary>
        [Query]
        [LjEtlDadosMonitoriaQueryCustomAuthorization]
        [LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlDadosMonitoria> GetJsonLjEtlDadosMonitoriaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The string is passed through unchanged and the resulting IQueryable is returned as
            // is.
            return GetLjEtlDadosMonitoriaByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
