/*
 * Declares reading and saving an OrderMetadataObject keyed by the pair storeId and orderId.
 */
using Beltaro.MobService.Model;
namespace Beltaro.MobService.Repository
{
    public interface IOrderMetadataRepository
    {
        OrderMetadataObject GetMetadataById(string storeId, string orderId);
        void SaveMetadata(string storeId,string orderId, OrderMetadataObject metadata);
    }
}
