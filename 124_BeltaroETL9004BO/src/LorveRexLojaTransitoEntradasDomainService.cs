/*
 * Exposes a read-only product-entry query to WCF RIA Services clients over the POS9508 Entity
 * Framework context, passing the client's serialized search text straight to the shared search
 * method.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	namespace LorveRexLojaTransitoEntradas
	{
		// Implements application logic using the POS9508 context.
        [EnableClientAccess()]
        [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
        public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
        {
			#region Query functions

			/// <summary>
			/// HasSideEffects = false tells RIA Services the query changes nothing, so clients may
			/// send it as an HTTP GET.
			/// </summary>
			[LojaEntradasProdutoQueryCustomAuthorization]
			[LojaEntradasProdutoQueryCustomAuthorizationAuto]
			[Query(HasSideEffects = false)]
			public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearch(string serializedEntitySearch)
			{
				// The IQueryable is returned unexecuted, so client-side filters and paging compose
				// before the database runs it.
				return this.GetLojaEntradasProdutoByEntitySearch(serializedEntitySearch);
			}

			#endregion
		}
	}
}
