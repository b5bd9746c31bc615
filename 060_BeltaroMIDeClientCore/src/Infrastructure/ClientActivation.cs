/*
 * Reads and writes the CodigoAtivacao entry in the application's appSettings through
 * System.Configuration. Reading goes through the already loaded ConfigurationManager.AppSettings.
 * Saving opens the executable's configuration file, adds or updates the key, and writes the file
 * back.
 */
using System.Configuration;

namespace Beltaro.MIDe.Client.Core.Infrastructure
{
    public class ClientActivation
    {
        /// <summary>
        /// The valor argument is not used; null when the CodigoAtivacao key is absent.
        /// </summary>
        public static string BuscaCodigoAtivacao(string valor)
        {
            return ConfigurationManager.AppSettings["CodigoAtivacao"];
        }

        public static void SalvaCodigoAtivacao(string valor)
        {
            var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var oldValue = configFile.AppSettings.Settings["CodigoAtivacao"]?.Value;
            // Add is used when the key is absent or its value is null or empty. Otherwise the
            // existing element's Value is overwritten in place.
            if (string.IsNullOrEmpty(oldValue))
            {
                configFile.AppSettings.Settings.Add("CodigoAtivacao", valor);
            }
            else
            {
                configFile.AppSettings.Settings["CodigoAtivacao"].Value = valor;
            }
            // Save writes the file to disk, but ConfigurationManager.AppSettings may keep serving
            // the value it loaded earlier. BuscaCodigoAtivacao therefore need not see the new code
            // in the same process unless the section is refreshed.
            configFile.Save();
        }
    }
};
