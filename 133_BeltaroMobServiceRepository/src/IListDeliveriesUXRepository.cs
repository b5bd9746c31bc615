/*
 * Declares the UX delivery store: reading OrderDelivery fulfillments by a string order id, and
 * cancelling one shipment's reservation within an order.
 */
using Beltaro.MobService.Model.UX;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IListDeliveriesUXRepository
    {
        List<OrderDelivery> GetFulFillments(string orderId);

        void CancelReservation(string orderId, string shipmentId);
    }
}
