/*
 * Exposes a side-effect-free domain service query that turns a serialized entity search into
 * CadastroCliFor results by passing it to another query of the same partial class.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;

    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        /// <summary>
        /// Marking the query as having no side effects lets RIA Services clients invoke it through
        /// an HTTP GET.
        /// </summary>
        [CadastroCliForQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
		[CadastroCliForQueryCustomAuthorizationAuto]
        public IQueryable<CadastroCliFor> GetJsonCadastroCliForByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The serialized search string goes through unchanged, null included.
            return GetCadastroCliForByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
