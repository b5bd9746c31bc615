/*
 * Holds a billing address that the constructor creates empty, so Billing starts non-null.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.OMS.Model.DTO
{
    public class Addresses
    {
        public Address Billing { get; set; }

        public Addresses()
        {
            Billing = new Address();
        }
    }
}
