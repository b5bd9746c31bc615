#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.EntityClient;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.Linq;
    using Beltaro.POS9502.EDM;
    using System.Data.Entity;
    using Beltaro.Tools;


	// Implements application logic using the POS9502 context.
    public partial class LjEtlLojaSaidasRomaneioDomainService
    {
        [Ignore()]
        public IEnumerable<LojaSaidasRomaneioFiscal> GetLojaSaidasRomaneioFiscalByExampleNoAssociations(LojaSaidasRomaneioFiscal entity)
        {
            List<Beltaro.Tools.EntitySearch> search = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch =  Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(search);

            return this.GetLojaSaidasRomaneioFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LojaSaidasRomaneioQueryCustomAuthorizationAuto]
        [LojaSaidasRomaneioQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaSaidasRomaneio> GetJsonLojaSaidasRomaneioByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLojaSaidasRomaneioByEntitySearch(serializedEntitySearch);
        }
    }
}
#pragma warning restore 1591
