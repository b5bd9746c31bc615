/*
 * Publishes a read-only ComprasProduto query under a second name, returning exactly what
 * GetComprasProdutoNoAssociations yields, guarded by two custom authorization attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.POS9508.EDM;
using SolsaDex.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		/// <summary>
		/// HasSideEffects = false marks this query as side-effect free, which lets RIA Services
		/// clients invoke it with HTTP GET.
		/// </summary>
		[ComprasProdutoQueryCustomAuthorizationAuto()]
		[ComprasProdutoQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = false)]
		public IQueryable<ComprasProduto> GetJsonComprasProdutoNoAssociations()
		{
			// Returned unchanged as IQueryable, so client-composed filters still apply.
			return this.GetComprasProdutoNoAssociations();
		}
	}

}
