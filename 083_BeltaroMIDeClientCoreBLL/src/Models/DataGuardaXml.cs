/*
 * Pairs a Cnpj string with an XmlDistribuicao string, with no logic.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Models
{
    public class DataGuardaXml
    {
        public string Cnpj { get; set; }

        public string XmlDistribuicao { get; set; }
    }
}
