/*
 * Exposes to clients a read-only query that takes a serialized entity search string and returns
 * LojaEntradasProdutoDif rows by delegating to GetLojaEntradasProdutoDifByEntitySearch on the same
 * partial domain service, with access checked by both the class-level and the query-level
 * authorization attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        /// <summary>
        /// Declared as a query with no side effects, and gated by its own authorization attribute
        /// on top of the service-wide one.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoDifQueryCustomAuthorization()]
        public IQueryable<LojaEntradasProdutoDif> GetJsonLojaEntradasProdutoDifByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed through unchanged, so any parsing and filtering happen in the
            // called method.
            return this.GetLojaEntradasProdutoDifByEntitySearch(serializedEntitySearch);
        }
    }
}
