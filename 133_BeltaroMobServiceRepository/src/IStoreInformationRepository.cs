/*
 * Declares reading the StoreInformation for one store id.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Repository
{
    public interface IStoreInformationRepository
    {
        StoreInformation GetByStoreId(string storeId);
    }
}
