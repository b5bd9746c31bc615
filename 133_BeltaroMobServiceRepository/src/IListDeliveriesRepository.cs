/*
 * Declares storage for ListDeliveries, keyed by idPedido and CodigoFilial. The same key also
 * yields CancelReservationRequest entries through GetFulFillments.
 */
using Beltaro.MobService.Model.Showrooming;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IListDeliveriesRepository
    {
        List<ListDeliveries> GetListDeliveries(int idPedido, string CodigoFilial);

        void SaveListDeliveries(List<ListDeliveries> item);

        List<CancelReservationRequest> GetFulFillments(int idPedido, string CodigoFilial);

        /// <summary>
        /// Receives the delivery list together with separate UpdateDeliveries changes.
        /// </summary>
        void UpdateListDeliveries(List<ListDeliveries> item, List<UpdateDeliveries> entregasAtualizadas);
    }
}
