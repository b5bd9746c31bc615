/*
 * Defines the installment payment exchange. RequestPaymentsIn names a contract, an installment and
 * a consult protocol, and carries a list of payments; RequestPaymentsOut returns a text plus one
 * print entry per installment. Each RequestPaymentsItem holds one payment, with bank, check and
 * card fields side by side and none of them required here. Contract, installment and protocol
 * appear both on the request and on every item, and nothing here keeps them equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Credit
{
    [DataContract][XmlRoot("RequestPayments")]
    [ComVisible(false)]
    public class RequestPaymentsIn : InputBase
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int IdContract { get; set; }

        [DataMember]
        public int InstallmentNumber { get; set; }

        [DataMember]
        public string ConsultProtocol { get; set; }

        [DataMember]
        [XmlArrayItem("Payment")]
        public List<RequestPaymentsItem> PaymentList { get; set; }
    }

    [DataContract][XmlRoot("RequestPayments")]
    [ComVisible(false)]
    public class RequestPaymentsOut : OutputBase
    {
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        [XmlArrayItem("Installment")]
        public List<RequestPaymentsInstallment> InstallmentList { get; set; }
    }

    /// <summary>
    /// The XmlRoot name Payment matches the XmlArrayItem name used for PaymentList, so an item
    /// serialized alone by XmlSerializer gets the same element name it has inside the list.
    /// </summary>
    [DataContract][XmlRoot("Payment")]
    [ComVisible(false)]
    public class RequestPaymentsItem
    {
        [DataMember]
        public int IdContract { get; set; }

        [DataMember]
        public int InstallmentNumber { get; set; }

        [DataMember]
        public int IdPayment { get; set; }

        [DataMember]
        public int PayId { get; set; }

        [DataMember]
        public string PayType { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        /// <summary>
        /// Unlike the other dates in these contracts, this one is nullable, so a payment can be
        /// sent with no timestamp.
        /// </summary>
        [DataMember]
        public DateTime? PaymentDateTime { get; set; }

        [DataMember]
        public string ApprovalNumber { get; set; }

        [DataMember]
        public string TitleNumber { get; set; }

        [DataMember]
        public string BankId { get; set; }

        [DataMember]
        public string BankBranchId { get; set; }

        [DataMember]
        public string BankAccount { get; set; }

        [DataMember]
        public string CheckBarcode { get; set; }

        [DataMember]
        public string CardIssuerId { get; set; }

        [DataMember]
        public string CardNetwork { get; set; }

        [DataMember]
        public string ConsultProtocol { get; set; }

        [DataMember]
        public bool Confirm { get; set; }

        [DataMember]
        public string Store { get; set; }

        [DataMember]
        public string Terminal { get; set; }

        [DataMember]
        public string OperationNumber { get; set; }
    }

    [DataContract]
    [ComVisible(false)]
    public class RequestPaymentsInstallment
    {
        /// <summary>
        /// Each reply entry returns PayId and IdPayment, which match the two id fields of
        /// RequestPaymentsItem by name, so a caller can pair each entry with the payment it sent.
        /// </summary>
        [DataMember]
        public int PayId { get; set; }

        [DataMember]
        public int IdPayment { get; set; }

        [DataMember]
        public int Installment { get; set; }

        [DataMember]
        public string PrintText { get; set; }
    }
}
