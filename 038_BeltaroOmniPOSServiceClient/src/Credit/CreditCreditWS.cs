/*
 * Carries the request and reply for a customer credit query. The input names a store, customer
 * code and date, and the output returns the customer plus total and available credit as decimals.
 * Both types share the XmlRoot name QueryCredits, so the root element alone does not tell them
 * apart.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Credit
{
    [DataContract][XmlRoot("QueryCredits")]
    [ComVisible(false)]
    public class QueryCreditsIn : InputBase
    {
        [DataMember]
        public string Store { get; set; }

        [DataMember]
        public string CustomerCode { get; set; }

        [DataMember]
        public DateTime Date { get; set; }
    }

    [DataContract][XmlRoot("QueryCredits")]
    [ComVisible(false)]
    public class QueryCreditsOut : OutputBase
    {
        [DataMember]
        public string CustomerCode { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public decimal TotalCredit { get; set; }

        [DataMember]
        public decimal AvailableCredit { get; set; }
    }
}
