/*
 * Carries what confirming an e-commerce order sends: store, order identifiers, transaction number,
 * customer document and remarks.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class ConfirmEcommerceRequest
    {
        public string StoreCode { get; set; }

        public string StoreEmail { get; set; }

        public string OrderId { get; set; }

        public string EcommerceOrderId { get; set; }

        public string EcommerceOrderGroup { get; set; }

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool IgnoreInventory { get; set; }

        public string TransactionNumber { get; set; }

        public string CustomerDocument { get; set; }

        public string Remarks { get; set; }
    }
}
