/*
 * Publishes a read-only domain-service query that hands a serialized entity search to
 * GetLojaCfSatItemByEntitySearch and returns its LojaCfSatItem results.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlSat {
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext {

        /// <summary>
        /// Both custom authorization attributes guard the call, and HasSideEffects = false marks it
        /// as a query without side effects.
        /// </summary>
        [LojaCfSatItemQueryCustomAuthorizationAuto]
        [LojaCfSatItemQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCfSatItem> GetJsonLojaCfSatItemByEntitySearch(String serializedEntitySearch) {
            // The string passes through unchanged, so parsing and filtering happen only in the
            // called method.
            return this.GetLojaCfSatItemByEntitySearch(serializedEntitySearch);
        }
    }
}
