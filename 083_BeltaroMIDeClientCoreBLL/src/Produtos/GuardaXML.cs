/*
 * Holds a general XML string and a cancellation-return XML string, both initially null.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public class GuardaXML
    {
        public string xml { get; set; }
        public string xmlRetornoCancelamento { get; set; }

        public GuardaXML()
        {
        }
    }
}
