/*
 * Adds two search entry points to the domain service. The first builds a list of EntitySearch
 * criteria from an example LojaSaidasRomaneioFiscal, serializes it to a string and hands that
 * string to the serialized-search method without associations. The second takes a string that is
 * already serialized and forwards it unchanged to GetLojaSaidasRomaneioByEntitySearch.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [DomainIdentifier("ProcessorOverviewLjEtlLojaSaidasRomaneioDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorization]
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        #region [pdcs - searchs, exports e imports]

        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation, so only server code
        /// calls it.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaSaidasRomaneioFiscal> GetLojaSaidasRomaneioFiscalByExampleNoAssociations(LojaSaidasRomaneioFiscal entity)
        {
            List<EntitySearch> v1Search = EntitySearch.ReadQueryFromEntityObject(entity); 
            // The criteria are serialized because the search method takes only the string form.
            string v2Search = SerializationManager<List<EntitySearch>>.ObjectToString(v1Search);
            return GetLojaSaidasRomaneioFiscalByEntitySearchNoAssociations(v2Search);
         }
      
        /// <summary>
        /// HasSideEffects set to false marks the query as read-only.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaSaidasRomaneioQueryCustomAuthorizationAuto]
        [LojaSaidasRomaneioQueryCustomAuthorization]
        public IQueryable<LojaSaidasRomaneio> GetJsonLojaSaidasRomaneioByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLojaSaidasRomaneioByEntitySearch(serializedEntitySearch);
        }

       #endregion


    }
}
