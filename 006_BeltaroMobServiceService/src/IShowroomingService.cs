/*
 * Declares the showrooming calls: OMS order id creation, stock reservation and its cancellation,
 * freight simulation, lookups for products, stock, locations, customers and pending orders, a
 * geocoding availability check, and an asynchronous order status query.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.Showrooming;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Beltaro.MobService.Service
{
    public interface IShowroomingService
    {
        /// <summary>
        /// This overload builds the id from the store, local order id, sequence and an optional
        /// locationId that defaults to null; the other overload takes only the store id.
        /// </summary>
        string CreateOrderIdOms(string storeId, string localOrderId, int seq, string locationId = null);

        string CreateOrderIdOms(string storeId);

        object SetReservation(SetReservationRequest request);

        object CancelReservation(CancelReservationRequest request);

        object SimulateFreight(object request);

        object SimulateFreightWithGeolocation(object request);

        dynamic GetProductDetails(string productCode, string brand);

        dynamic GetStockProduct(string productCode);

        object OmsDisableStocks(string locationId, string sku);

        object GetLocation(string locationId);

        object GetPendingOrders(string locationId);

        object GetCustomer(string documentId, string cnpjLoja);

        object GetShipToStore(object request, string locationId);

        bool CheckGoogleGeocodingService();

        /// <summary>
        /// This is the only member that returns a Task, so callers must await it to get the
        /// SearchOrder list.
        /// </summary>
        Task<List<SearchOrder>> GetStatusOrders(List<SearchOrder> orders);
    }
}
