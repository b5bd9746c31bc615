/*
 * Shapes the contract request. The input picks a plan by IdPlan together with the ConsultProtocol
 * from a plan quote, and adds the store, customer, date, terminal, operation number, down payment
 * and financed amount. The output returns the new contract id with the receipts to print.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Credit
{
    [DataContract][XmlRoot("RequestContract")]
    [ComVisible(false)]
    public class RequestContractIn : InputBase
    {
        [DataMember]
        public int IdPlan { get; set; }

        [DataMember]
        public string ConsultProtocol { get; set; }

        [DataMember]
        public string Store { get; set; }

        [DataMember]
        public string CustomerCode { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Terminal { get; set; }

        [DataMember]
        public string OperationNumber { get; set; }

        [DataMember]
        public decimal DownPaymentAmount { get; set; }

        [DataMember]
        public decimal FinancedAmount { get; set; }
    }

    [DataContract][XmlRoot("RequestContract")]
    [ComVisible(false)]
    public class RequestContractOut : OutputBase
    {
        [DataMember]
        public int IdContract { get; set; }

        [DataMember]
        [XmlArrayItem("Receipt")]
        public List<RequestContractReceipt> ReceiptList { get; set; }
    }

    /// <summary>
    /// This type has the same two members as QueryReceiptsReceipt but is a separate class, so
    /// values must be copied member by member between them.
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class RequestContractReceipt
    {
        [DataMember]
        public byte ReceiptType { get; set; }

        [DataMember]
        public string PrintText { get; set; }
    }
}
