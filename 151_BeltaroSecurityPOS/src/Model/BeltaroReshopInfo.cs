/*
 * Reshop settings carried in TerminalInfo.BeltaroReshop: the usage flag, three feature flags, the
 * service URL and the client version.
 */
namespace Beltaro.Security.POS.Model
{
    public class BeltaroReshopInfo
    {
        public bool UseBeltaroReshop { get; set; }
        public bool Vitrine { get; set; }
        public bool CampanhasFidelidade { get; set; }
        public bool LGPD { get; set; }
        public string UrlBeltaroReshop { get; set; }
        public string ReshopClientVersion { get; set; }
    }
}
