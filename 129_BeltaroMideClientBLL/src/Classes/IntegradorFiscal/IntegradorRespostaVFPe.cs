/*
 * Maps the IntegradorResposta XML element as two string children, Codigo and Valor, which are kept
 * as text without parsing.
 */
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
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
