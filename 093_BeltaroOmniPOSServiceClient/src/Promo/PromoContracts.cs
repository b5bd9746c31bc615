using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.Promo
{
    /// <summary>
    /// Sale sent to the promotions engine (URL_PROMO) for evaluation.
    /// </summary>
    public class PromoRequest
    {
        public string messageId { get; set; }
        public string businessUnit { get; set; }
        public string storeName { get; set; }
        public int terminal { get; set; }
        public List<ProductList> productList { get; set; }
        public List<PaymentsInput> paymentList { get; set; }
        public List<CouponsInput> couponList { get; set; }
        public List<ComplementInput> complementList { get; set; }
    }

    public class PromoSimulate
    {
        public string businessUnit { get; set; }
    }

    public class Finish
    {
        public string messageId { get; set; }
        public string msg_version { get; set; }
        public string businessUnit { get; set; }
        public string store { get; set; }
        public int terminal { get; set; }
        public int ReceiptNumber { get; set; }
        public DateTime date_time { get; set; }
        public decimal netValue { get; set; }
    }

    public class CancelReceipt
    {
        public string messageId { get; set; }
        public string businessUnit { get; set; }
        public string store { get; set; }
        public int terminal { get; set; }
        public int ReceiptNumber { get; set; }
        public DateTime dateTimeOperation { get; set; }
    }

    public class ProductList
    {
        public int seqId { get; set; }
        public string sku { get; set; }
        public string codesmall { get; set; }
        public int quantity { get; set; }
        public decimal unitPrice { get; set; }
        public bool discountable { get; set; }
        public int stock { get; set; }
        public string brand { get; set; }
        public string griffe { get; set; }
        public string line { get; set; }
        public string family { get; set; }
        public string department { get; set; }
        public string category { get; set; }
        public string subcategory { get; set; }
        public string supplier { get; set; }
    }

    public class PaymentsInput
    {
        public int seqId { get; set; }
        public string id { get; set; }
        public decimal amount { get; set; }
    }

    public class CouponsInput
    {
        public int seqId { get; set; }
        public string id { get; set; }
        public string type { get; set; }
        public int qty { get; set; }
        public decimal amount { get; set; }
    }

    public class ComplementInput
    {
        public string key { get; set; }
        public string value { get; set; }
    }

    public class PromoResponse
    {
        public bool Resultado { get; set; }
        public string MensagemErro { get; set; }
        public Payload payLoad { get; set; }
        public List<Critic> critics { get; set; }
    }

    public class Critic
    {
        public string message { get; set; }
    }

    public class Payload
    {
        public Message message { get; set; }
    }

    public class Message
    {
        public bool error { get; set; }
        public List<PromoGroup> suggestions { get; set; }
        public List<PromoGroup> optional { get; set; }
    }

    public class PromoGroup
    {
        public List<PromoOffer> promo { get; set; }
        public List<GiftWarning> giftWarnings { get; set; }
    }

    public class PromoOffer
    {
        public string id { get; set; }
        public string descriptor { get; set; }
        public List<Benefit> benefit { get; set; }
    }

    public class Benefit
    {
        public double discountPercentage { get; set; }
        public double discountAmount { get; set; }
        public string printerMessage { get; set; }
        public Apply apply { get; set; }
    }

    public class Apply
    {
        public List<ApplyItem> item { get; set; }
    }

    public class ApplyItem
    {
        public int seq { get; set; }
        public decimal qty { get; set; }
        public decimal value { get; set; }
    }

    public class GiftWarning
    {
        public string promotionId { get; set; }
        public string sku { get; set; }
        public int qty { get; set; }
    }
}
