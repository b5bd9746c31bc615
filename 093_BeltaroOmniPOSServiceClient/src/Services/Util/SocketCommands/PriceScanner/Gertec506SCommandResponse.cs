/*
 * Holds the reply strings matched against a scanner's answers; most of them are a request command
 * with "_ok" appended.
 */
namespace Beltaro.OmniPOS.ServiceClient.Services.Util.SocketCommands.PriceScanner
{
    public static class Gertec506SCommandResponse
    {
        public const string live = "#live";
        public const string alwayslive = "#alwayslive_ok";
        public const string checklive = "#checklive_ok";
        public const string raudioconfig = "#raudioconfig_ok";
        public const string rextconf = "#rextconf_ok";
        public const string rparamconfig = "#rparamconfig_ok";
        public const string restartsoft = "#restartsoft_ok";
        public const string rupdconfig = "#rupdconfig_ok";
        public const string playaudiowithmessage_Ok = "#playaudiowithmessage_ok";
        /// <summary>
        /// The only error reply here, so playaudiowithmessage has both an _ok and an _error form.
        /// </summary>
        public const string playaudiowithmessage_Error = "#playaudiowithmessage_error";
        public const string scannerversion = "#tc505";
    }
}
