/*
 * XML element Componente, carrying a Nome attribute and one nested Metodo element.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    [Serializable()]
    [XmlTypeAttribute("Componente")]
    public class ComponenteVFPe
    {
        public ComponenteVFPe()
        {
            // Metodo starts non-null so callers can fill its parameters without a null check.
            Metodo = new MetodoVFPe();
        }

        [XmlAttributeAttribute("Nome")]
        public string Nome { get; set; }
        [XmlElement("Metodo")]
        public MetodoVFPe Metodo { get; set; }
    }
}
