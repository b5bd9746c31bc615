// Stand-in for the BeltaroPay.Model classes (BeltaroPay payment-link library): the order sent to
// the payment hub and the hub's replies, with the fields the point of sale fills and reads.
using System.Collections.Generic;

namespace BeltaroPay.Model
{
    public class Checkout
    {
        public Customer customer { get; set; }
        public List<Address> address { get; set; }
        public Credit credit { get; set; }
        public Debit debit { get; set; }
        public Order order { get; set; }
        public Seller seller { get; set; }
        public string urlNotification { get; set; }
        public string urlPaymentTimer { get; set; }
        public string urlReturn { get; set; }
        public string urlShoppingCart { get; set; }
    }

    public class Customer
    {
        public string name { get; set; }
        public string cpfCnpj { get; set; }
        public string document { get; set; }
        public string email { get; set; }
        public string cellPhone { get; set; }
        public string phone { get; set; }
        public string idCustomer { get; set; }
        public string birthday { get; set; }
        public string createdAt { get; set; }
        public bool isVip { get; set; }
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

    public class Credit
    {
        public List<string> acceptedBrand { get; set; }
        public List<Installments> installments { get; set; }
    }

    public class Debit
    {
        public List<string> acceptedBrand { get; set; }
        public List<Installments> installments { get; set; }
    }

    public class Installments
    {
        public int installment { get; set; }
        public decimal amount { get; set; }
        public bool withInterest { get; set; }
    }

    public class Order
    {
        public string merchantOrderId { get; set; }
        public decimal totalAmount { get; set; }
        public decimal shippingAmount { get; set; }
        public decimal taxAmount { get; set; }
        public decimal discontAmount { get; set; }
        public string purchasedAt { get; set; }
        public List<itemsOrder> itemsOrder { get; set; } = new List<itemsOrder>();
    }

    public class itemsOrder
    {
        public string code { get; set; }
        public string description { get; set; }
        public decimal quantity { get; set; }
        public decimal unitAmount { get; set; }
        public decimal subTotal { get; set; }
        public decimal discontAmount { get; set; }
        public string category { get; set; }
        public string sku { get; set; }
        public string createdAt { get; set; }
    }

    public class Seller
    {
        public string idSeller { get; set; }
        public string name { get; set; }
        public string createdAt { get; set; }
    }

    /// <summary>An error the hub reports.</summary>
    public class ReturnError
    {
        public string returnCode { get; set; }
        public string message { get; set; }
    }

    /// <summary>Reply to a checkout: the payment page (accessUrl) the customer gets.</summary>
    public class ReturnCheckOut
    {
        public string requestId { get; set; }
        public string returnCode { get; set; }
        public string accessUrl { get; set; }
        public List<ReturnError> errors { get; set; } = new List<ReturnError>();
    }

    /// <summary>
    /// State of an order at the hub: the link's status, the last transaction (AUTHORIZED,
    /// CAPTURED, ...) and the card payment; amount is in cents.
    /// </summary>
    public class ReturnPayOrder
    {
        public string merchantOrderId { get; set; }
        public string requestId { get; set; }
        public string status { get; set; }
        public string lastTransactionStatus { get; set; }
        public int amount { get; set; }
        public string pan { get; set; }
        public string cnpjSubmerchant { get; set; }
        public Payment payment { get; set; }
        public Bin bin { get; set; }
    }

    public class Payment
    {
        public string supplierName { get; set; }
        public string authorizationCode { get; set; }
        public string nsu { get; set; }
        public string createdAt { get; set; }
        public int installments { get; set; }
        public int mode { get; set; }
    }

    public class Bin
    {
        public string brand { get; set; }
    }

    /// <summary>Reply to the deactivation of a payment link ("00" when done).</summary>
    public class ReturnDisableURL
    {
        public string returnCode { get; set; }
        public string message { get; set; }
    }

    /// <summary>Reply to a cancellation: the order as it stands afterwards.</summary>
    public class ReturnCancel
    {
        public ReturnPayOrder data { get; set; }
        public List<ReturnError> errors { get; set; } = new List<ReturnError>();
    }
}
