/*
 * Declares the same AddressItem lookup by order, but here the order id is a string instead of an
 * int.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface ICustomerAddressUXRepository
    {
        IList<AddressItem> ItemEnderecos(string orderId);
    }
}
