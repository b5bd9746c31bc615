using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	/// <summary>Servi&#231;o de dom&#237;nio para LorveRexLojaCompra.</summary>
	[EnableClientAccess()]
	[LorveRexLojaComprasDomainServiceCustomAuthorization()]
	public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
 		/// <summary>Obt&#233;m uma lista de compras de loja do banco de dados.</summary>
		/// <returns>Retorna uma lista de compras de loja do banco de dados.</returns>
		[wLojaCompraQueryCustomAuthorization()]
		[Query()]
		[wLojaCompraQueryCustomAuthorizationAuto()]
		public IQueryable<wLojaCompra> GetJsonwLojaCompraByEntitySearch(String serializedEntitySearch)
		{
			// The filter string is passed through unchanged, so GetwLojaCompraByEntitySearch
			// handles parsing and any empty or malformed input. Returning the IQueryable
			// unexecuted lets RIA Services add the client's query operators before it runs against
			// the database, after both the service and query authorization attributes have
			// applied.
			return GetwLojaCompraByEntitySearch(serializedEntitySearch);
		}

	}
}
