/*
 * Holds the OMS usage flags and service address reported in TerminalInfo.OMS.
 */
namespace Beltaro.Security.POS.Model
{
    public class BeltaroOMSInfo
    {
        public bool UseBeltaroOMS { get; set; }
        public bool Showrooming { get; set; }
        public string UrlBeltaroOMS { get; set; }
    }
}
