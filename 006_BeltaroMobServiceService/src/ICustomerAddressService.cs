using System.Collections.Generic;
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Serviço para manipulação de endereço de cliente
    /// </summary>
    public interface ICustomerAddressService
    {
        /// <summary>
        /// Address items for an order, looked up by order id.
        /// </summary>
        IList<AddressItem> GetItemEnderecos(string orderId);
    }
}
