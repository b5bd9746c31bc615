/*
 * Declares reading the StoreInformation record for a store id string.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface IStoreInformationService
    {
        StoreInformation GetByStoreId(string storeId);
    }
}
