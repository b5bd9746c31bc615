/*
 * XML element IntegradorResposta with Codigo and Valor child elements, both kept as strings, so a
 * numeric code stays unparsed text.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    [Serializable()]
    [XmlTypeAttribute("IntegradorResposta")]
    public class IntegradorRespostaVFPe
    {
        [XmlElement("Codigo")]
        public string Codigo { get; set; }
        [XmlElement("Valor")]
        public string Valor { get; set; }
    }
}
