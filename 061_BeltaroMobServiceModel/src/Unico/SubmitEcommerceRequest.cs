/*
 * Flat request for submitting an order. Regions group it into order totals and items, store and
 * sale identifiers, delivery address, the selected shipping quote, and customer, status and
 * tracking data. No constructor runs, so Items and every string start null, and every number and
 * flag starts at zero or false until a caller sets them.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Unico
{
    public class SubmitEcommerceRequest
    {
        #region Order
        public string OrderId { get; set; }
        public decimal PaymentValue { get; set; }
        public decimal DiscountValue { get; set; }
        /// <summary>
        /// Null until assigned, so callers must create the list before adding items.
        /// </summary>
        public List<SubmitEcommerceItem> Items { get; set; }
        #endregion

        #region StoreCode
        public string StoreCode { get; set; }
        public string StoreEmail { get; set; }
        public string SaleNumber { get; set; }
        public string TransactionNumber { get; set; }
        public string CustomerDocument { get; set; }
        public bool InStorePickup { get; set; }
        #endregion

        #region Address
        public string AddressId { get; set; }
        public string AddressType { get; set; }
        public string AddressName { get; set; }
        public string ReceiverName { get; set; }
        public string ZipCode { get; set; }
        public string Address { get; set; }
        public string Number { get; set; }
        public string AdditionalInfo { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string AddressReference { get; set; }
        public string Email { get; set; }
        #endregion

        #region ShippingQuote
        public string SelectedSla { get; set; }
        /// <summary>
        /// DeliveryPrice and ShippingValue are separate decimals, and nothing here keeps them
        /// equal.
        /// </summary>
        public decimal DeliveryPrice { get; set; }
        public int EstimatedDays { get; set; }
        public bool BusinessDays { get; set; }
        #endregion

        #region Order
        public string ManagerCode { get; set; }
        public string OperatorCode { get; set; }
        /// <summary>
        /// Nullable, so null means no timestamp was supplied.
        /// </summary>
        public DateTime? DateTime { get; set; }
        public string PaymentMerchantName { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerName { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerMobilePhone { get; set; }
        public string ShippingName { get; set; }
        public decimal ShippingValue { get; set; }
        /// <summary>
        /// A byte, so only values 0 to 255 fit; the meaning of each value is not defined here.
        /// </summary>
        public byte CurrentStatus { get; set; }
        /// <summary>
        /// These flags are independent booleans. Nothing here stops Pending and Confirmed, or
        /// Confirmed and Cancel, from both being true.
        /// </summary>
        public bool Pending { get; set; }
        public bool Imported { get; set; }
        public bool Confirmed { get; set; }
        public bool Cancel { get; set; }
        public bool FromMarketplace { get; set; }
        public string EcommerceStatus { get; set; }
        public int Sequence { get; set; }
        public string TrackingNumber { get; set; }
        public string SiteName { get; set; }
        #endregion
    }
}
