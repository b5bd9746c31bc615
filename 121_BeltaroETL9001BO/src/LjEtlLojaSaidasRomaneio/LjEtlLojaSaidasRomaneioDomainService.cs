/*
 * Exposes an entity query to clients through a domain service over the POS9502 model, with a
 * JSON-named entry point that returns whatever the existing product query returns.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaSaidasRomaneioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorization]
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Two authorization attributes guard the query, and it is marked free of side effects.
        /// </summary>
        [LojaSaidasRomaneioProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaSaidasRomaneioProduto> GetJsonLojaSaidasRomaneioProduto()
        {
            // Returning the IQueryable unexecuted lets client-side filters compose before the
            // database runs it.
            return GetLojaSaidasRomaneioProduto();
        }
    }
}
