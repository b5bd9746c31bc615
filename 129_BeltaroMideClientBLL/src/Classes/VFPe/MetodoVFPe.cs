/*
 * XML element Metodo carrying a Nome attribute, an optional Construtor child and a Parametros
 * list.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    [Serializable()]
    [XmlTypeAttribute("Metodo")]
    public class MetodoVFPe
    {
        public MetodoVFPe()
        {
            // Only Parametros is created here; Construtor stays null, and XmlSerializer omits null
            // elements, so Construtor appears only when set.
            Parametros = new ParametrosVFPe();
        }

        [XmlAttributeAttribute("Nome")]
        public string Nome { get; set; }
        [XmlElement("Construtor")]
        public ConstrutorVFPe Construtor { get; set; }
        [XmlElement("Parametros")]
        public ParametrosVFPe Parametros { get; set; }
    }
}
