/*
 * Holds a customer's identity and phone fields plus a list of UX customer addresses, which stays
 * null until assigned.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model
{
    public class Customer
    {
        public string DocumentId { get; set; }
        public string Name { get; set; }
        public string PhoneNumberCode { get; set; }
        public string PhoneNumber { get; set; }

        public IList<UX.CustomerAddress> AddressList { get; set; }
    }
}
