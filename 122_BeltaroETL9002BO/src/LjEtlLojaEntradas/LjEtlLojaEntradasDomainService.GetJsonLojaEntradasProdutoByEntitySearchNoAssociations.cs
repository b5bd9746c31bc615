/*
 * Adds to the partial domain service one read-only query that clients reach as a service operation
 * and that simply forwards its serialized search text to another query of the same class.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;


    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        /// <summary>
        /// Marking the query as free of side effects lets RIA Services clients call it with an HTTP
        /// GET; its own authorization attribute applies on top of the class-level one.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("DomainServices.Operations", "Blocking Operations")]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The search string is passed on as received, with no parsing or checks here, and the
            // resulting query is returned unchanged.
            return this.GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
