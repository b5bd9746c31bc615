/*
 * Declares reading the list of AddressItem entries tied to an integer order id.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface ICustomerAddressRepository
    {

        IList<AddressItem> ItemEnderecos(int orderId);
    }
}
