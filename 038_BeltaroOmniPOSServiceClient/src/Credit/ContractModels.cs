/*
 * Request and response contracts for credit contract operations: cancelling a contract, cancelling
 * payments, confirming a contract or payments, and querying contracts. Each operation has an In
 * class deriving from InputBase and an Out class deriving from OutputBase, which adds Status,
 * Message and Exception to every response. Both classes of a pair carry the same XmlRoot name, so
 * the root element alone does not tell a request from a response. DataContract and DataMember
 * serve DataContractSerializer, while XmlRoot and XmlArrayItem shape XmlSerializer output.
 * ComVisible(false) keeps all of them out of COM.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Credit
{
    /// <summary>
    /// Identifies the contract to cancel by IdContract only.
    /// </summary>
    [DataContract]
    [XmlRoot("CancelContract")]
    [ComVisible(false)]
    public class CancelContractIn: InputBase
    {
        [DataMember]
        public int IdContract { get; set; }
    }

    [DataContract]
    [XmlRoot("CancelContract")]
    [ComVisible(false)]
    public class CancelContractOut : OutputBase
    {
        /// <summary>
        /// Cancel is an int, not a bool, so any value the service sends is kept as is.
        /// </summary>
        [DataMember]
        public int Cancel { get; set; }

        [DataMember]
        public string OperatorDescription { get; set; }

        [DataMember]
        public string PrintText { get; set; }

    }

    /// <summary>
    /// Names a contract, a pay id, a payment id and an installment number together; none is
    /// optional, so unset ones go out as 0.
    /// </summary>
    [DataContract]
    [XmlRoot("CancelPayments")]
    [ComVisible(false)]
    public class CancelPaymentsIn: InputBase
    {
        [DataMember]
        public int IdContract { get; set; }
        [DataMember]
        public int PayId { get; set; }
        [DataMember]
        public int IdPayment { get; set; }
        [DataMember]
        public int InstallmentNumber { get; set; }
    }

    [DataContract]
    [XmlRoot("CancelPayments")]
    [ComVisible(false)]
    public class CancelPaymentsOut : OutputBase
    {
        [DataMember]
        public int Cancel { get; set; }

        [DataMember]
        public string OperatorDescription { get; set; }

        [DataMember]
        public string PrintText { get; set; }

        /// <summary>
        /// XmlArrayItem names each list entry PaymentItem in XML, matching the XmlRoot of
        /// CancelPaymentsItem.
        /// </summary>
        [DataMember]
        [XmlArrayItem("PaymentItem")]
        public List<CancelPaymentsItem> PaymentItemList { get; set; }

        /// <summary>
        /// Starts the list empty so code built through this constructor can add to it at once.
        /// DataContractSerializer does not run constructors, so after that kind of deserialization
        /// the list can still be null.
        /// </summary>
        public CancelPaymentsOut() : base()
        {
            PaymentItemList = new List<CancelPaymentsItem>();
        }
    }

    [DataContract]
    [XmlRoot("PaymentItem")]
    [ComVisible(false)]
    public class CancelPaymentsItem
    {
        [DataMember]
        public string PaymentType { get; set; }

        /// <summary>
        /// Nullable, so a payment with no date stays null instead of DateTime.MinValue.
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
        public string Store { get; set; }

        [DataMember]
        public string Terminal { get; set; }

        [DataMember]
        public string OperationNumber { get; set; }

        [DataMember]
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// ConsultProtocol has the same name as QueryContractsOut.ConsultProtocol.
    /// </summary>
    [DataContract]
    [XmlRoot("ConfirmContract")]
    [ComVisible(false)]
    public class ConfirmContractIn : InputBase
    {
        [DataMember]
        public int IdContract { get; set; }
        [DataMember]
        public string ConsultProtocol { get; set; }
        [DataMember]
        public bool Confirm { get; set; }
    }

    /// <summary>
    /// Adds nothing to OutputBase, so only Status, Message and Exception come back.
    /// </summary>
    [DataContract]
    [XmlRoot("ConfirmContract")]
    [ComVisible(false)]
    public class ConfirmContractOut : OutputBase
    {
    }

    [DataContract]
    [XmlRoot("ConfirmPayments")]
    [ComVisible(false)]
    public class ConfirmPaymentsIn : InputBase
    {
        /// <summary>
        /// Not initialised by any constructor, so the list is null until it is assigned.
        /// </summary>
        [DataMember]
        [XmlArrayItem("Payment")]
        public List<RequestPaymentsItem> PaymentList { get; set; }
    }

    [DataContract]
    [XmlRoot("ConfirmPayments")]
    [ComVisible(false)]
    public class ConfirmPaymentsOut : OutputBase
    {
    }

    /// <summary>
    /// Empty base shared by every In class of these operations.
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class InputBase
    {
    }

    /// <summary>
    /// Status is a plain int; its meaning is not defined here.
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class OutputBase
    {
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string Exception { get; set; }

    }

    /// <summary>
    /// The dates are non-nullable, so unset ones go out as DateTime.MinValue, and unset ints and
    /// the bool go out as 0 and false.
    /// </summary>
    [DataContract]
    [XmlRoot("QueryContracts")]
    [ComVisible(false)]
    public class QueryContractsIn : InputBase
    {
        [DataMember]
        public int IdContract { get; set; }
        [DataMember]
        public string CustomerCode { get; set; }
        [DataMember]
        public DateTime QueryDate { get; set; }
        [DataMember]
        public int DateType { get; set; }
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public DateTime FinishDate { get; set; }
        [DataMember]
        public int ContractQty { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public bool Payments { get; set; }
        [DataMember]
        public string Store { get; set; }
    }

    [DataContract]
    [XmlRoot("QueryContracts")]
    [ComVisible(false)]
    public class QueryContractsOut : OutputBase
    {
        [DataMember]
        public string ConsultProtocol { get; set; }

        /// <summary>
        /// Unlike CancelPaymentsOut, this list has no initialiser and is null when the response has
        /// no contracts.
        /// </summary>
        [DataMember]
        [XmlArrayItem("Contract")]
        public List<QueryContractsItem> ContractList { get; set; }
    }
}
