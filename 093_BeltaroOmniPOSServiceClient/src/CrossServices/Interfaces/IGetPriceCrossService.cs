/*
 * Declares two lookups that each take a filter string and return a SkuPrice.
 */
using Beltaro.OmniPOS.ServiceClient.CrossServices.Entities;

namespace Beltaro.OmniPOS.ServiceClient.CrossServices.Interfaces
{
    public interface IGetPriceCrossService
    {
        SkuPrice GetCatVwSkuBarCodePrice(string filter);
        SkuPrice GetCatVwSku(string filter);
    }
}
