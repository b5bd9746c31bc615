/*
 * Prepares connection settings for a wallet gateway: the base URL, a 120-second timeout and
 * request headers chosen from configuration. These fields are static, so each new instance
 * rebuilds the values that all instances share.
 */
using Beltaro.MobHelper;
using log4net;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Beltaro.MobService.Service.Wallet
{
    public class WalletService : IWalletService
    {
        public static ILog Log = LogManager.GetLogger(typeof(WalletService));

        private static string UrlSource = string.Empty;
        private static int Timeout = 120000;

        private static List<KeyValuePair<string, string>> Headers = null;

        public WalletService()
        {
            UrlSource = "https://api.walletgateway.example/wallet-iti/v2/";

            Headers = new List<KeyValuePair<string, string>>()
            {
                new KeyValuePair<string, string>("Apim-Company-Channel", "linxmobile-moda")
            };

            // The mode is compared without regard to case. "prod" and "dev" each choose a target
            // header; any other value, or no value, adds no target header.
            var mode = ConfigurationExtension.GetSectionConfiguration("LocalServiceBusSettings", "mode");

            if (!string.IsNullOrEmpty(mode))
            {
                if (mode.ToLower().Equals("prod"))
                {
                    Headers.Add(new KeyValuePair<string, string>("Apim-Company-Target", "beltaro"));
                }
                else if (mode.ToLower().Equals("dev"))
                {
                    Headers.Add(new KeyValuePair<string, string>("Apim-Company-Target", "beltaro-box"));
                }
            }

            // When the setting is absent, the given default is used. The subscription key header
            // is added in every mode, always last.
            var subApiKey = ConfigurationExtension.GetConfiguration("SubApiKey", "YOUR_SUBSCRIPTION_KEY");
            Headers.Add(new KeyValuePair<string, string>("Ocp-Apim-Subscription-Key", subApiKey));
        }
    }
}
