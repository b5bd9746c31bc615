/*
 * One Parametro XML element with Nome and Valor children. Valor is typed as object, so a value of
 * any type can be assigned to it.
 */
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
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
