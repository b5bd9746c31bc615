/*
 * Defines the reply shapes for a credit contract query. Each QueryContractsItem is one contract
 * with its emission date, amount, plan description, customer, store, terminal and operation
 * number, plus four independent status flags, and it holds a list of QueryContractsInstallment
 * rows. Both types are hidden from COM and are plain auto-properties with no validation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Credit
{
    [DataContract]
    [ComVisible(false)]
    public class QueryContractsItem
    {
        [DataMember]
        public int IdContract { get; set; }

        [DataMember]
        public DateTime Emission { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public short InstallmentQty { get; set; }

        /// <summary>
        /// The four status flags are separate bools with nothing tying them together, so a
        /// combination such as confirmed and canceled both being true is stored as received.
        /// </summary>
        [DataMember]
        public bool ConfirmedContract { get; set; }

        [DataMember]
        public bool CanceledContract { get; set; }

        [DataMember]
        public bool TerminatedContract { get; set; }

        [DataMember]
        public bool PaidContract { get; set; }

        [DataMember]
        public string DescPlan { get; set; }

        [DataMember]
        public string CustomerCode { get; set; }

        [DataMember]
        public string Customer { get; set; }

        [DataMember]
        public string Store { get; set; }

        [DataMember]
        public string Terminal { get; set; }

        [DataMember]
        public string OperationNumber { get; set; }

        /// <summary>
        /// XmlArrayItem affects only XmlSerializer, which writes each entry as an Installment
        /// element; DataContractSerializer ignores it. The list stays null unless it is set.
        /// </summary>
        [DataMember]
        [XmlArrayItem("Installment")]
        public List<QueryContractsInstallment> InstallmentList { get; set; }
    }

    [DataContract]
    [ComVisible(false)]
    public class QueryContractsInstallment
    {
        [DataMember]
        public int InstallmentContract { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public decimal OriginalAmount { get; set; }

        [DataMember]
        public decimal InterestAmount { get; set; }

        [DataMember]
        public decimal PenaltyAmount { get; set; }

        [DataMember]
        public decimal DiscountAmount { get; set; }

        [DataMember]
        public decimal ReceiveAmount { get; set; }
    }
}
