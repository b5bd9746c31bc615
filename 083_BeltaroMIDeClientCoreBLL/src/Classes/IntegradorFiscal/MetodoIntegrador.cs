/*
 * Maps a Metodo element with a Nome attribute and Parametros created up front. Construtor is left
 * null, and XmlSerializer omits a null element, so it appears only when assigned.
 */
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("Metodo")]
    [System.Serializable]
    public class MetodoIntegrador
    {
        public MetodoIntegrador()
        {
            Parametros = new ParametrosIntegrador();
        }

        [XmlElement("Construtor")]
        public ConstrutorIntegrador Construtor { get; set; }

        [XmlAttribute("Nome")]
        public string Nome { get; set; }

        [XmlElement("Parametros")]
        public ParametrosIntegrador Parametros { get; set; }
    }
}
