using System.Collections.Generic;
using System.Globalization;
using Beltaro.OmniPOS.ServiceClient.Shop;

namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    /// <summary>
    /// Store list and a store's terminals from the ShopWebAPI of the service.
    /// </summary>
    public class ShopWebAPI : ClientApiController
    {
        public ShopWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public List<Lojas> GetLjvLoja()
        {
            return GetAsync<List<Lojas>>("api/ShopWebAPI/GetLjvLoja");
        }

        public Lojas GetLjvTerminal(int storeId)
        {
            return GetAsync<Lojas>("api/ShopWebAPI/GetLjvTerminal?storeId=" + storeId.ToString(CultureInfo.InvariantCulture));
        }
    }
}
