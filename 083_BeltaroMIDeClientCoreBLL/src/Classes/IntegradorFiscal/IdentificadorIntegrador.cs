/*
 * Maps an Identificador element with one Valor child, used by both IntegradorFiscal and
 * RetornoVFPe.
 */
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("Identificador")]
    [System.Serializable]
    public class IdentificadorIntegrador
    {
        [XmlElement("Valor")]
        public string Valor { get; set; }
    }
}
