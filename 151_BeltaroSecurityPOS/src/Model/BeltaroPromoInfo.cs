/*
 * Promotion service settings carried in TerminalInfo.BeltaroPromo: an enable flag, a credential ID
 * and a URL.
 */
namespace Beltaro.Security.POS.Model
{
    public class BeltaroPromoInfo
    {
        public bool UseBeltaroPromo { get; set; }
        public string CredencialCompID { get; set; }
        public string URLBeltaroPromo { get; set; }
    }
}
