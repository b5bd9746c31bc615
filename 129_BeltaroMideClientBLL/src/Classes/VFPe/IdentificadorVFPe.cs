/*
 * XML element Identificador whose only content is a Valor child element holding a string.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    [Serializable()]
    [XmlTypeAttribute("Identificador")]
    public class IdentificadorVFPe
    {
        [XmlElement("Valor")]
        public string Valor { get; set; }
    }
}
