/*
 * One Parametro element with Nome and Valor; Valor is typed object, so its written form depends on
 * the runtime value.
 */
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("Parametro")]
    [System.Serializable]
    public class ParametroIntegrador
    {
        [XmlElement("Nome")]
        public string Nome { get; set; }

        [XmlElement("Valor")]
        public object Valor { get; set; }
    }
}
