/*
 * Maps the IntegradorResposta element of a reply: Codigo and Valor, both kept as text.
 */
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("IntegradorResposta")]
    [System.Serializable]
    public class IntegradorRespostaVFPe
    {
        [XmlElement("Codigo")]
        public string Codigo { get; set; }

        [XmlElement("Valor")]
        public string Valor { get; set; }
    }
}
