/*
 * Models the plan-quote exchange. QueryPlansIn sends the store, customer, date, down payment,
 * financed and total amounts and a list of barcodes. QueryPlansOut returns a consult protocol and
 * a list of plans, each holding its installments. The amounts are independent decimals with no
 * check that down payment plus financed equals total, and input and output share one XmlRoot name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Credit
{
    [DataContract][XmlRoot("QueryPlans")]
    [ComVisible(false)]
    public class QueryPlansIn : InputBase
    {
        [DataMember]
        public string Store { get; set; }

        [DataMember]
        public string CustomerCode { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public decimal DownPaymentAmount { get; set; }

        [DataMember]
        public decimal FinancedAmount { get; set; }

        [DataMember]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Each barcode is wrapped in its own QueryPlansBarcode object. XmlSerializer therefore
        /// writes the list as Barcode elements that each hold a Barcode child element.
        /// </summary>
        [DataMember]
        [XmlArrayItem("Barcode")]
        public List<QueryPlansBarcode> BarcodeList { get; set; }
    }

    [DataContract]
    [ComVisible(false)]
    public class QueryPlansBarcode
    {
        [DataMember]
        public string Barcode { get; set; }
    }

    [DataContract][XmlRoot("QueryPlans")]
    [ComVisible(false)]
    public class QueryPlansOut : OutputBase
    {
        /// <summary>
        /// ConsultProtocol here, and IdPlan on each QueryPlansItem, have the same names and types
        /// as fields of RequestContractIn, so a quote's values can be copied into a contract
        /// request.
        /// </summary>
        [DataMember]
        public string ConsultProtocol { get; set; }

        [DataMember]
        [XmlArrayItem("Plan")]
        public List<QueryPlansItem> PlanList { get; set; }
    }

    [DataContract]
    [ComVisible(false)]
    public class QueryPlansItem
    {
        [DataMember]
        public int IdPlan { get; set; }

        [DataMember]
        public string DescPlan { get; set; }

        [DataMember]
        public decimal ContractFee { get; set; }

        [DataMember]
        public short InstallmentNumbers { get; set; }

        [DataMember]
        public decimal FinancedAmountTotal { get; set; }

        [DataMember]
        public decimal SafeAmount { get; set; }

        [DataMember]
        public decimal TotalAmount { get; set; }

        [DataMember]
        [XmlArrayItem("Installment")]
        public List<QueryPlansInstallment> InstallmentList { get; set; }
    }

    [DataContract]
    [ComVisible(false)]
    public class QueryPlansInstallment
    {
        [DataMember]
        public int InstallmentNumber { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public decimal Insurance { get; set; }

        [DataMember]
        public decimal Amount { get; set; }
    }
}
