/*
 * Writes and reads the CodigoAtivacao entry in the appSettings section of the application's
 * executable configuration file.
 */
namespace Beltaro.Mid_e.Client.Util
{
    using System.Net.NetworkInformation;
    using System.Configuration;

    public class Util
    {
        /// <summary>
        /// Salva Código de Ativação
        /// </summary>  
        public static void SalvaCodigoAtivacao(string valor)
        {
            // Opens the executable's own configuration for editing. The entry is added when absent
            // and overwritten otherwise, so repeated calls never create a duplicate key.
            Configuration objConfigurationManager = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationElement setting = objConfigurationManager.AppSettings.Settings["CodigoAtivacao"];
            string value = setting != null ? setting.Value : null;

            if (setting == null)
            {
                objConfigurationManager.AppSettings.Settings.Add("CodigoAtivacao", valor);
            }
            else
            {
                objConfigurationManager.AppSettings.Settings["CodigoAtivacao"].Value = valor;
            }

            // Modified mode writes only the changed settings back to the file.
            objConfigurationManager.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// Busca Código de Ativação
        /// </summary> 
        public static string BuscaCodigoAtivacao(string valor)
        {
            return ConfigurationManager.AppSettings["CodigoAtivacao"];
        }
    }

}
