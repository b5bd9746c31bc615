/*
 * Holds an Xml string and an XmlRetornoCancelamento string, with no logic.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Models
{
    public class GuardaXml
    {
        public string Xml { get; set; }
        public string XmlRetornoCancelamento { get; set; }
    }
}
