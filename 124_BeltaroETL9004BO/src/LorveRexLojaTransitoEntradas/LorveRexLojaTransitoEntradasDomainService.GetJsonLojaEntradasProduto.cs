/*
 * Adds a second query entry point to the domain service that returns the same product-entry query
 * as GetLojaEntradasProduto, so both share one source of results.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
	using Beltaro.Data;

	// Implements application logic using the POS9508 context.
	[EnableClientAccess()]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext {

        #region Json Functions

		/// <summary>
		/// The authorization attributes are checked before the query runs, and HasSideEffects=false
		/// lets clients issue this query over HTTP GET.
		/// </summary>
		[LojaEntradasProdutoQueryCustomAuthorization()]
		[Query(HasSideEffects=false)]
		[LojaEntradasProdutoQueryCustomAuthorizationAuto()]
		public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProduto()
		{
			// Returns the IQueryable unexecuted, so client-supplied filters, sorting and paging
			// are composed onto it before execution.
			return GetLojaEntradasProduto();
		}

		#endregion Json Functions
    }
}
