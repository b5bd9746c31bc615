/*
 * Exposes two read-only domain-service queries, one for wLojaCompra and one for
 * wLojaCompraProduto. Each takes a serialized entity search string, passes it unchanged to the
 * matching GetXByEntitySearchNoAssociations method, and returns that method's IQueryable as is.
 */
using System.Linq;
using Beltaro.Data;

using Beltaro.POS9503.EDM;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;

using System.Transactions;																		
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Authentication;

using Container = Beltaro.POS9503.EDM.POS9503;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	#region LjEtlLojaComprasDomainService

	// ============================================================
	public partial class LjEtlLojaComprasDomainService
	{
        /// <summary>
        /// HasSideEffects = false marks this query as read-only, which lets RIA Services clients
        /// call it over HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
		[wLojaCompraQueryCustomAuthorization()]
		[wLojaCompraQueryCustomAuthorizationAuto()]
		public IQueryable<wLojaCompra> GetJsonwLojaCompraByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetwLojaCompraByEntitySearchNoAssociations(serializedEntitySearch);
		}

        [Query(HasSideEffects = false)]
		[wLojaCompraProdutoQueryCustomAuthorizationAuto()]
		[wLojaCompraProdutoQueryCustomAuthorization()]
		public IQueryable<wLojaCompraProduto> GetJsonwLojaCompraProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Nothing is filtered or projected here, so changes to how the search string is
			// handled belong in the delegated method.
			return GetwLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}
	}
	// ============================================================

	#endregion
}
