using System.Configuration;

namespace MotorSynthesis.Extensions
{
    /// <summary>
    /// Reads appSettings values from the application configuration file.
    /// </summary>
    static class ConfigurationExtensions
    {
        /// <summary>
        /// When mandatory is false a missing key returns null. Only a missing key throws; a key
        /// present with an empty value passes.
        /// </summary>
        public static string GetConfiguration(string key, bool mandatory)
        {
            /* Busca a chave de configuração */
            string configValue = ConfigurationManager.AppSettings.Get(key);
            /* Verificar se a chave foi encontrada e se é obrigatória */
            if (configValue == null && mandatory)
            {
                // Raised at lookup time, so a missing required key fails the calling operation
                // rather than startup.
                throw new ConfigurationErrorsException(string.Format("The mandatory configuration key '{0}' was not found.", key));
            }
            /* retorna o valor da chave */
            return configValue;
        }

        /// <summary>
        /// Busca o valor de uma chave presente no arquivo de configuração da aplicação.
        /// Caso a chave não seja encontrada, é retornado o valor de <paramref name="defaultValue"/>.
        /// </summary>
        /// <param name="key">Chave para busca.</param>
        /// <param name="defaultValue">Valor padrão se a chave não for encontrada.</param>
        public static string GetConfiguration(string key, string defaultValue)
        {
            /* Força a chave de configuração para opcional */
            string configValue = GetConfiguration(key, false);
            /* Verifica se a chave foi encontrada */
            if (string.IsNullOrEmpty(configValue)) configValue = defaultValue;
            /* Retorna o valor da chave */
            return configValue;
        }
    }
}
