/*
 * Maps the Metodo XML element: a Nome attribute, an optional Construtor child and a Parametros
 * list.
 */
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    [System.Serializable]
    [XmlType("Metodo")]
    public class MetodoIntegrador
    {
        public MetodoIntegrador()
        {
            // Only Parametros is created here. Construtor stays null, and XmlSerializer writes no
            // element for a null member.
            this.Parametros = new ParametrosIntegrador();
        }

        [XmlAttribute("Nome")]
        public string Nome { get; set; }

        [XmlElement("Construtor")]
        public ConstrutorIntegrador Construtor { get; set; }

        [XmlElement("Parametros")]
        public ParametrosIntegrador Parametros { get; set; }
    }
}
