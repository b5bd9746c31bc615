using Beltaro.OmniPOS.ServiceClient.RemoteControl;

namespace Beltaro.OmniPOS.ServiceClient.MRE
{
    /// <summary>An external requisition (MRE pre-sale/DAV) as it was saved or refused.</summary>
    [System.Runtime.Serialization.DataContract()]
    public class MRERequestResult : RemoteControlResult
    {
        [System.Runtime.Serialization.DataMember()]
        public LjvRequisicaoExterna RequisicaoExterna { get; set; }
    }
}
