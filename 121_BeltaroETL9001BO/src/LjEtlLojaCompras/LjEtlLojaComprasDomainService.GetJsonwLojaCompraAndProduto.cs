/*Generator 3.1.13.0*/
using System.Linq;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	/// <summary>
	/// DomainService que contém as operações relacionadas às entidades: wLojaCompra, 
	/// </summary>
	public partial class LjEtlLojaComprasDomainService
	{
		/// <summary>
		/// Read-only query that hands back the wLojaCompra query built by GetwLojaCompra, marked
		/// with both wLojaCompra authorization attributes.
		/// </summary>
		[Query(HasSideEffects=false)]
		[wLojaCompraQueryCustomAuthorization()]
		[wLojaCompraQueryCustomAuthorizationAuto()]
		public IQueryable<wLojaCompra> GetJsonwLojaCompra()
		{
			// No filter or ordering is added, so the result is exactly what GetwLojaCompra
			// returns.
			return GetwLojaCompra();
		}

		/// <summary>
		/// Same pattern for wLojaCompraProduto rows, marked with the product-specific authorization
		/// attributes.
		/// </summary>
		[Query(HasSideEffects=false)]
		[wLojaCompraProdutoQueryCustomAuthorization()]
		[wLojaCompraProdutoQueryCustomAuthorizationAuto()]
		public IQueryable<wLojaCompraProduto> GetJsonwLojaCompraProduto()
		{
			// Delegates unchanged, so any filtering belongs in GetwLojaCompraProduto or in the
			// caller's query.
			return GetwLojaCompraProduto();
		}
	}
}
