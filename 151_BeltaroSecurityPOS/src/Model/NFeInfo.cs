/*
 * NF-e settings for TerminalInfo.NFe: usage flag, interface, environment and service URL.
 */
namespace Beltaro.Security.POS.Model
{
    public class NFeInfo
    {
        public bool UseNFe { get; set; }
        public string InterfaceNFe { get; set; }
        public string Ambiente { get; set; }
        public string URLNFe { get; set; }

    }
}
