/*
 * Looks up the address items of an order, choosing at construction between a UX repository keyed
 * by the order id as text and another repository keyed by its integer value.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using log4net;
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Service.Service
{
    public class CustomerAddressService : ICustomerAddressService
    {
        public static ILog Log = LogManager.GetLogger(typeof(CustomerAddressService));

        public ICustomerAddressRepository CustomerAddressRepository  { get; set; }
        public ICustomerAddressUXRepository CustomerAddressUXRepository { get; set; }

        public string Env { get; set; }

        /// <summary>
        /// Only the repository matching Env is created, and GetItemEnderecos repeats the same test,
        /// so both must agree; env must not be null.
        /// </summary>
        public CustomerAddressService(string env = "")
        {
            Env = env;

            if (Env.Equals("UX"))
                CustomerAddressUXRepository = new CustomerAddressUXRepository();
            else
                CustomerAddressRepository = new CustomerAddressRepository();
        }

        public IList<AddressItem> GetItemEnderecos(string orderId)
        {
            IList<AddressItem> lista = new List<AddressItem>();

            // Outside UX the id must parse as an int: "1502" becomes 1502, while "A-1" throws
            // FormatException before any repository call.
            if (Env.Equals("UX"))
                lista = CustomerAddressUXRepository.ItemEnderecos(orderId);
            else
                lista = CustomerAddressRepository.ItemEnderecos(int.Parse(orderId));

            return lista;
        }

    }
}
