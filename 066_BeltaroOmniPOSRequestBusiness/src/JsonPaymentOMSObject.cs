using Beltaro.OmniPOS.Request.Business;
using System;

namespace Beltaro.OmniPOS.Request.Business
{
    /// <summary>
    /// Used to json parsing for payment OMS
    /// </summary>
    public class JsonPaymentOMSObject
    {
        public string type { get; set; }
        /// <summary>
        /// Stored as double, so decimal amounts can pick up binary rounding; round before comparing
        /// or summing.
        /// </summary>
        public double amount { get; set; }
        public string currency { get; set; }
        public string paymentId { get; set; }
        public bool isCaptured { get; set; }
        /// <summary>
        /// Must parse as a date; a missing value leaves DateTime.MinValue, not null.
        /// </summary>
        public DateTime billingDate { get; set; }
        public int paymentNumber { get; set; }
        public string transactionId { get; set; }
        public string transactionNumber { get; set; }
        /// <summary>
        /// Null when the payload omits it; check before reading nested tax and acquirer details.
        /// </summary>
        public ExtensionAttributes extensionAttributes { get; set; }
    }

    /// <summary>
    /// Used to json parsing for payment OMS
    /// </summary>
    public class ExtensionAttributes
    {
        /// <summary>
        /// May be null; its processor and card group may each be null too.
        /// </summary>
        public Fisco fisco { get; set; }
        /// <summary>
        /// Value types here default to zero or false when absent, indistinguishable from a sent
        /// zero.
        /// </summary>
        public int acquirerId { get; set; }
        public int idAdmCartao { get; set; }
        public bool indicaSplit { get; set; }
        public string paymentUfUx { get; set; }
        public int paymentTypeUx { get; set; }
        public string paymentCnpjJUx { get; set; }
        /// <summary>
        /// Kept as a string, unlike billingDate, so no date parsing happens here.
        /// </summary>
        public string transactionDate { get; set; }
        public int formaTypePayment { get; set; }
        public string idRedeControladora { get; set; }
        public string paymentIdTerminalUx { get; set; }
        public string paymentCodLojaDestUx { get; set; }
        public string transactionAuthorization { get; set; }
    }

    /// <summary>
    /// Used to json parsing for payment OMS
    /// </summary>
    public class Fisco
    {
        public string paymentType { get; set; }
        public PaymentProcessor paymentProcessor { get; set; }
        public CardGroup cardGroup { get; set; }
    }

    /// <summary>
    /// Used to json parsing for payment OMS
    /// </summary>
    public class PaymentProcessor
    {
        public string uf { get; set; }
        public string cnpj { get; set; }
    }

    /// <summary>
    /// Used to json parsing for payment OMS
    /// </summary>
    public class CardGroup
    {
        public string brand { get; set; }
        public string idTermPag { get; set; }
        public string authorization { get; set; }
        public string beneficiaryCnpj { get; set; }
        public string integrationCnpj { get; set; }
        public int integrationType { get; set; }
    }
}
