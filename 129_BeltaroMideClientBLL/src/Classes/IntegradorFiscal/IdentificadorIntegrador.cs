/*
 * Maps the Identificador XML element, which keeps its text in a single Valor child.
 */
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    [XmlType("Identificador")]
    [System.Serializable]
    public class IdentificadorIntegrador
    {
        [XmlElement("Valor")]
        public string Valor { get; set; }
    }
}
