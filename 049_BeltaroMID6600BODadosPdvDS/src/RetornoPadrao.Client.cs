using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// A member of the answer that the store clients read (129's UtilCommon.DefineXML; the same
    /// member stands in 096's net10 copy of this contract): the zipped XML of a cancellation
    /// event, beside the zipped distribution XML (XmlCompactado). Null when the central does not
    /// send it.
    /// </summary>
    public partial class RetornoPadrao
    {
        [DataMember]
        public string XmlEventoCompactado { get; set; }
    }
}
