/*
 * XmlSerializer mapping of a Componente element with Nome as an attribute; the constructor creates
 * Metodo, so the child element is written even when never set.
 */
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("Componente")]
    [System.Serializable]
    public class ComponenteIntegrador
    {
        public ComponenteIntegrador()
        {
            Metodo = new MetodoIntegrador();
        }

        [XmlElement("Metodo")]
        public MetodoIntegrador Metodo { get; set; }

        [XmlAttribute("Nome")]
        public string Nome { get; set; }
    }
}
