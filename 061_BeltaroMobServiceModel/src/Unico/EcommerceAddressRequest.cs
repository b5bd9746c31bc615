/*
 * One customer delivery address for e-commerce, tied to a customer document and store, with IsMain
 * flagging the main address.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class EcommerceAddressRequest
    {
        public string Id { get; set; }

        public string CustomerDocument { get; set; }

        public string Address { get; set; }

        public string Number { get; set; }

        public string AdditionalInfo { get; set; }

        public string Address2 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string ZipCode { get; set; }

        public string AddressName { get; set; }

        public string StoreCode { get; set; }

        /// <summary>
        /// Defaults to false, so an address is not main unless set.
        /// </summary>
        public bool IsMain { get; set; }
    }
}
