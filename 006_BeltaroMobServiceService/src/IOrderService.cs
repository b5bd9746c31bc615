/*
 * Declares reading and saving order metadata keyed by store and order id, a DAV pre-order call
 * that takes the order total, and a fiscal type read that returns a short.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface IOrderService
    {
        OrderMetadataObject GetMetadataById(string storeId, string orderId);

        void SaveMetadata(string storeId, string orderId, OrderMetadataObject metadata);
        
        void DAVPreOrder(string orderId, decimal totalOrder);

        short GetTipoFiscal();
    }
}
