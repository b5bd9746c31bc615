/*
 * Plain data classes for a payment checkout exchange: a Checkout request tree, plus reply shapes
 * for the token, pre-checkout, checkout status, URL status, URL disable and order cancel calls.
 * The only logic is in the constructors of Checkout, Order and Credit, which create their nested
 * objects and lists so that a new Checkout can be filled in straight away. Reply classes have no
 * constructors, so their lists stay null until something assigns them. Money is held as decimal,
 * and most dates are strings, except the pre-checkout request and expiry dates, which are
 * DateTime.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model.BeltaroPay
{
    #region ==CHECKOUT==
    public class Checkout
    {
        public string urlReturn { get; set; }

        public string urlShoppingCart { get; set; }

        public string urlPaymentTimer { get; set; }

        public string urlNotification { get; set; }

        public string initialMessage { get; set; }

        public Order order { get; set; }

        public Customer customer { get; set; }

        /// <summary>
        /// This is a list, unlike the single customer and seller, so several Address entries can be
        /// attached, each with its own type string.
        /// </summary>
        public List<Address> address { get; set; }

        public Credit credit { get; set; }

        public Seller seller { get; set; }

        /// <summary>
        /// Creates every nested object and list up front, so callers can write
        /// checkout.order.itemsOrder.Add(item) or set checkout.customer.name with no null check;
        /// assigning null through a setter later undoes this.
        /// </summary>
        public Checkout()
        {
            this.address = new List<Address>();

            this.order = new Order();

            this.customer = new Customer();

            this.credit = new Credit();

            this.seller = new Seller();
        }
    }

    public class Order
    {
        public string merchantOrderId { get; set; }

        /// <summary>
        /// totalAmount is stored exactly as given; nothing here sums item subtotals, shipping, tax
        /// or discontAmount into it, so callers must keep these figures consistent.
        /// </summary>
        public decimal totalAmount { get; set; }

        public decimal shippingAmount { get; set; }

        public decimal taxAmount { get; set; }

        public decimal discontAmount { get; set; }

        public string purchasedAt { get; set; }

        public List<ItemsOrder> itemsOrder { get; set; }

        /// <summary>
        /// Starts itemsOrder as an empty list rather than null, so adding the first item needs no
        /// setup.
        /// </summary>
        public Order()
        {
            this.itemsOrder = new List<ItemsOrder>();
        }
    }

    public class Customer
    {
        public string name { get; set; }

        public string cpfCnpj { get; set; }

        public string email { get; set; }

        public string cellPhone { get; set; }

        public string phone { get; set; }

        public string idCustomer { get; set; }

        public string birthday { get; set; }

        public string document { get; set; }

        public string createdAt { get; set; }

        public Boolean isVip { get; set; }
    }

    public class Credit
    {
        public List<String> acceptedBrand { get; set; }

        public List<Installments> installments { get; set; }

        /// <summary>
        /// Both lists start empty; acceptedBrand holds plain strings, while installments holds one
        /// Installments object per entry.
        /// </summary>
        public Credit()
        {
            this.installments = new List<Installments>();

            this.acceptedBrand = new List<string>(); 
        }
    }

    public class Seller
    {
        public string idSeller { get; set; }

        public string name { get; set; }

        public string createdAt { get; set; }

        private String _createdAt;
    }

    public class ItemsOrder
    {
        public string code { get; set; }

        public string description { get; set; }

        /// <summary>
        /// quantity is decimal rather than int, so a fractional quantity such as 1.5 fits.
        /// </summary>
        public decimal quantity { get; set; }

        public decimal unitAmount { get; set; }

        /// <summary>
        /// subTotal is its own field and is not derived; quantity 2 with unitAmount 10.50 leaves
        /// subTotal unchanged unless the caller sets 21.00.
        /// </summary>
        public decimal subTotal { get; set; }

        public decimal discontAmount { get; set; }

        public string category { get; set; }

        public string sku { get; set; }

        public string createdAt { get; set; }

        private String _createdAt;
    }

    public class Address
    {
        public string type { get; set; }

        public string zipCode { get; set; }

        public string address { get; set; }

        public string complement { get; set; }

        public string country { get; set; }

        public string city { get; set; }

        public string state { get; set; }
    }

    public class Installments
    {
        public int installment { get; set; }

        public decimal amount { get; set; }

        public bool withInterest { get; set; }
    }
    #endregion

    #region ==TOKEN== 
    public class BeltaroPayTokenResponse
    {
        public string access_token { get; set; }

        public string token_type { get; set; }

        /// <summary>
        /// expires_in is a bare count and the class records no issue time, so an expiry check must
        /// use the time the response arrived.
        /// </summary>
        public int expires_in { get; set; }

        public string scope { get; set; }

        public string jti { get; set; }
    }
    #endregion

    #region ==PRE CHECKOUT==
    public class BeltaroPayPreCheckoutResponse
    {
        public string requestId { get; set; }

        public string returnCode { get; set; }

        public string accessUrl { get; set; }

        public DateTime requestDate { get; set; }

        public DateTime expiryDate { get; set; }
    }
    #endregion

    #region ==CHECKOUT== 
    /// <summary>
    /// There is no constructor, so errors and transactions stay null when the reply omits them;
    /// check for null before iterating.
    /// </summary>
    public class BeltaroPayCheckoutResponse
    {
        public List<BeltaroPayCheckouError> errors { get; set; }

        public string merchantOrderId { get; set; }

        /// <summary>
        /// Status da última transiação
        /// </summary>
        public string lastTransactionStatus { get; set; }

        public string pan { get; set; }

        /// <summary>
        /// Quantidade de parcelas
        /// </summary>
        public string installments { get; set; }

        public string currency { get; set; }

        /// <summary>
        /// Status da order
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// tranID
        /// </summary>
        public string requestId { get; set; }

        public List<BeltaroPayTransaction> transactions { get; set; }

        public BeltaroPayBin bin { get; set; }

        public string original { get; set; }
    }

    public class BeltaroPayTransaction
    {
        public string supplierName { get; set; }

        /// <summary>
        /// Status da transação
        /// </summary>
        public string payerTransactionStatus { get; set; }

        /// <summary>
        /// Nsu da transação
        /// </summary>
        public string nsu { get; set; }

        public string authorizationCode { get; set; }

        public string currency { get; set; }

        public int mode { get; set; }
    }

    public class BeltaroPayCheckouError
    {
        public int code { get; set; }

        public string key { get; set; }

        public string origin { get; set; }
    }

    public class BeltaroPayBin
    {
        public string bin { get; set; }

        public string brand { get; set; }

        public string issuer { get; set; }

        public string country { get; set; }
    }
    #endregion

    #region ==URL STATUS==
    public class BeltaroPayUrlStatusResponse
    {
        public string merchantOrderId { get; set; }

        public string urlCheckout { get; set; }

        public string lastUrlPaymentStatus { get; set; }

        public string error { get; set; }
    }
    #endregion

    #region ==DISABLE URL==
    public class BeltaroPayDisableUrlResponse
    {
        public string returnCode { get; set; }

        public string message { get; set; }
    }
    #endregion

    #region ==CANCEL ORDER==

    public class BeltaroPayCancelOrderRequest
    {
        public string signature { get; set; }

        public string requestId { get; set; }

        public string merchantOrderId { get; set; }

        public int transactionType { get; set; }
    }

    public class BeltaroPayCancelResponse
    {
        /// <summary>
        /// Wraps a full BeltaroPayCheckoutResponse in data and carries its own errors as IList;
        /// BeltaroPayCancelError has the same three fields as BeltaroPayCheckouError but is a
        /// separate type, so values must be copied field by field between them.
        /// </summary>
        public BeltaroPayCheckoutResponse data { get; set; }

        public IList<BeltaroPayCancelError> errors { get; set; }
    }

    public class BeltaroPayCancelError
    {
        public int code { get; set; }

        public string key { get; set; }

        public string origin { get; set; }
    }
    #endregion
}
