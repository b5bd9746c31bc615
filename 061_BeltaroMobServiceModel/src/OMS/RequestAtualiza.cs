/*
 * Bundles delivery lists and OMS order amount updates into one request object.
 */
using Beltaro.MobService.Model.Showrooming;
using System.Collections.Generic;

namespace Beltaro.MobService.Model.OMS
{
	public class RequestAtualiza
	{
		public List<ListDeliveries> listsDeliveries;

		public List<AtualizaPedidoOmsPOS> atualizaPedidoOmsPOS;

		/// <summary>
		/// Both lists start empty rather than null, so callers can add to them straight away.
		/// </summary>
		public RequestAtualiza()
		{
			this.listsDeliveries = new List<ListDeliveries>();
			this.atualizaPedidoOmsPOS = new List<AtualizaPedidoOmsPOS>();
		}
	}
}
