/*
 * Maps a Construtor element holding one Parametros child, created in the constructor so
 * serialization always has a list to write.
 */
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("Construtor")]
    [System.Serializable]
    public class ConstrutorIntegrador
    {
        public ConstrutorIntegrador()
        {
            Parametros = new ParametrosIntegrador();
        }

        [XmlElement("Parametros")]
        public ParametrosIntegrador Parametros { get; set; }
    }
}
