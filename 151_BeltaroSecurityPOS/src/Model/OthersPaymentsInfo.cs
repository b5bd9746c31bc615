/*
 * Settings of additional payment services reported in TerminalInfo.OthersPayments. Each service
 * follows the same pattern of a Use flag, credentials and URLs. Gift card and ValeOmni also name a
 * partner, and reverse logistics has separate store and company credentials and separate
 * authentication and transaction URLs.
 */
namespace Beltaro.Security.POS.Model
{
    public class OthersPaymentsInfo
    {
        public bool UseLinkPgto { get; set; }
        public string CredencialLinkPgto { get; set; }
        public string URLLinkPgto { get; set; }
        public bool UseBeltaroGiftCard { get; set; }
        public string CredencialBeltaroGiftCard { get; set; }
        public string URLBeltaroGiftCard { get; set; }
        public string ParceiroBeltaroGiftCard { get; set; }
        public bool UseBeltaroValeOmni { get; set; }
        public string CredencialBeltaroValeOmni { get; set; }
        public string URLBeltaroValeOmni { get; set; }
        public string ParceiroBeltaroValeOmni { get; set; }
        public bool UseBeltaroLogReversa { get; set; }
        public string CredencialStoreBeltaroLogReversa { get; set; }
        public string CredencialCompanyeBeltaroLogReversa { get; set; }
        public string URLAutBeltaroLogReversa { get; set; }
        public string URLTransBeltaroLogReversa { get; set; }

    }
}
