/*
 * Maps the Construtor XML element, whose only child is Parametros. The constructor creates that
 * holder so that parameters can be added straight away.
 */
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    [System.Serializable]
    [XmlType("Construtor")]
    public class ConstrutorIntegrador
    {
        public ConstrutorIntegrador()
        {
            this.Parametros = new ParametrosIntegrador();
        }

        [XmlElement("Parametros")]
        public ParametrosIntegrador Parametros { get; set; }
    }
}
