/*
 * Maps the Componente XML element: its name is written as a Nome attribute and its single Metodo
 * as a child element.
 */
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    [XmlType("Componente")]
    [System.Serializable]
    public class ComponenteIntegrador
    {
        public ComponenteIntegrador()
        {
            // Metodo is created here so that callers can fill its fields without a null check.
            this.Metodo = new MetodoIntegrador();
        }

        [XmlAttribute("Nome")]
        public string Nome { get; set; }

        [XmlElement("Metodo")]
        public MetodoIntegrador Metodo { get; set; }
    }
}
