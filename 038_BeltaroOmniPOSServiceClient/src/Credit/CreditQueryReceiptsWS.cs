/*
 * Requests the printable receipts for one contract id and returns them as a list of receipt type
 * codes, each with its print text.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Credit
{
    [DataContract][XmlRoot("QueryReceipts")]
    [ComVisible(false)]
    public class QueryReceiptsIn : InputBase
    {
        [DataMember]
        public int IdContract { get; set; }
    }

    [DataContract][XmlRoot("QueryReceipts")]
    [ComVisible(false)]
    public class QueryReceiptsOut : OutputBase
    {
        public QueryReceiptsOut()
        {
            // Starting with an empty list covers objects built in code or by XmlSerializer.
            // DataContractSerializer skips constructors, so with that serializer the list is null
            // when the reply has no ReceiptList element.
            ReceiptList = new List<QueryReceiptsReceipt>();
        }

        [DataMember]
        public int IdContract { get; set; }

        [DataMember]
        [XmlArrayItem("Receipt")]
        public List<QueryReceiptsReceipt> ReceiptList { get; set; }
    }

    [DataContract]
    [ComVisible(false)]
    public class QueryReceiptsReceipt
    {
        [DataMember]
        public byte ReceiptType { get; set; }

        [DataMember]
        public string PrintText { get; set; }
    }
}
