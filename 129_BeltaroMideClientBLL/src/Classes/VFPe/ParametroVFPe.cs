/*
 * XML element Parametro pairing a Nome with a Valor.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    [Serializable()]
    [XmlTypeAttribute("Parametro")]
    public class ParametroVFPe
    {
        [XmlElement("Nome")]
        public string Nome { get; set; }
        /// <summary>
        /// Typed as object, so XmlSerializer writes the runtime type with an xsi:type attribute.
        /// </summary>
        [XmlElement("Valor")]
        public object Valor { get; set; }
    }
}
