/*
 * Root Integrador element of a request. It holds an Identificador and a Componente, which nests
 * Metodo, Parametros and Parametro. The constructor creates both children, so a new instance
 * already has them.
 */
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    [XmlType("Integrador")]
    [System.Serializable]
    public class IntegradorFiscal
    {
        public IntegradorFiscal()
        {
            this.Identificador = new IdentificadorIntegrador();
            this.Componente = new ComponenteIntegrador();
        }

        [XmlElement("Identificador")]
        public IdentificadorIntegrador Identificador { get; set; }

        [XmlElement("Componente")]
        public ComponenteIntegrador Componente { get; set; }
    }
}
