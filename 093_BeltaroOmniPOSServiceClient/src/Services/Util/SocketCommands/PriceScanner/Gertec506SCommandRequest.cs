/*
 * Holds the command strings for a price scanner's socket messages, plus composite format strings
 * for price displays. Nothing here runs: a caller picks a constant, and fills a format string with
 * string.Format-style arguments.
 */
namespace Beltaro.OmniPOS.ServiceClient.Services.Util.SocketCommands.PriceScanner
{
    public static class Gertec506SCommandRequest
    {
        public const string alwayslive = "#alwayslive";
        public const string checklive = "#checklive";
        public const string config = "#config";
        public const string config02 = "#config02";
        public const string extconfig = "#extconfig";
        /// <summary>
        /// A bare prefix: every other command here begins with it, so it serves to build a command
        /// that is not listed.
        /// </summary>
        public const string freeCmd = "#";
        public const string gif = "#gif";
        /// <summary>
        /// Unlike the other commands, this one ends with '?'; the matching reply,
        /// Gertec506SCommandResponse.live, has no '?'.
        /// </summary>
        public const string live = "#live?";
        public const string m3up = "#m3up";
        public const string macaddr = "#macaddr";
        public const string mesg = "#mesg";
        public const string ok = "#ok";
        public const string paramconfig = "#paramconfig";
        public const string playaudiowithmessage = "#playaudiowithmessage";
        public const string raudioconfig = "#raudioconfig";
        public const string rconf = "#rconf";
        public const string reconf02 = "#reconf02";
        public const string restartsoft = "#restartsoft";
        public const string rextconf = "#rextconf";
        public const string rparamconfig = "#rparamconfig";
        public const string rupdconfig = "#rupdconfig";
        public const string rwlanconfig = "#rwlanconfig";
        public const string sleep = "#sleep";
        public const string status = "#status";
        public const string updconfig = "#updconfig";
        public const string wake = "#wake";
        public const string wlanconfig = "#wlanconfig";
        public const string notfound = "#nfound";

        /// <summary>
        /// '|' separates the fields and R$ is literal text, so the arguments "Milk" and "4.99"
        /// yield "#Milk|R$4.99".
        /// </summary>
        public const string showDefaultProductPriceStringFormat = "#{0}|R${1}";
        public const string showProductInfoPriceStringFormat = "#{0}|{1}|R${2}";
        /// <summary>
        /// Takes three arguments, the last two prefixed with R$: "Milk", "5.99" and "4.99" give
        /// "#Milk|R$5.99|R$4.99".
        /// </summary>
        public const string showProductPricePromoStringFormat = "#{0}|R${1}|R${2}";
    }
}
