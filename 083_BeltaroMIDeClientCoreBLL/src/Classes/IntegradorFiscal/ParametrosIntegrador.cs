/*
 * XmlElement on the list writes each entry as a Parametro element directly inside Parametros, with
 * no extra wrapper; the list starts empty, not null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("Parametros")]
    [System.Serializable]
    public class ParametrosIntegrador
    {
        public ParametrosIntegrador()
        {
            Parametros = new List<ParametroIntegrador>();
        }

        [XmlElement("Parametro")]
        public List<ParametroIntegrador> Parametros { get; set; }
    }
}
