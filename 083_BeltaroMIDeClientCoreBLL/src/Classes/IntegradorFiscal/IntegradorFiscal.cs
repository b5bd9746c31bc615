/*
 * Root of the request XML: an Integrador element containing Identificador and Componente. The
 * constructor creates both, so a new instance serializes Integrador, Componente, Metodo and
 * Parametros without null checks.
 */
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("Integrador")]
    [System.Serializable]
    public class IntegradorFiscal
    {
        public IntegradorFiscal()
        {
            Identificador = new IdentificadorIntegrador();
            Componente = new ComponenteIntegrador();
        }

        [XmlElement("Componente")]
        public ComponenteIntegrador Componente { get; set; }

        [XmlElement("Identificador")]
        public IdentificadorIntegrador Identificador { get; set; }
    }
}
