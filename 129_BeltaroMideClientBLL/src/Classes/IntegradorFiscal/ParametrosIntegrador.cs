/*
 * Maps the Parametros element. Because XmlElement is on the list, each item is written as a
 * repeated Parametro element directly inside Parametros, with no extra wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    [System.Serializable]
    [XmlType("Parametros")]
    public class ParametrosIntegrador
    {
        public ParametrosIntegrador()
        {
            this.Parametros = new List<ParametroIntegrador>();
        }

        [XmlElement("Parametro")]
        public List<ParametroIntegrador> Parametros { get; set; }
    }
}
