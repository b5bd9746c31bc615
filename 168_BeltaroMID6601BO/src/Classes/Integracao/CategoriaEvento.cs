namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Identifica a categoria do evento que está sendo trafegado via
    /// o barramento de mensagens Beltaro, diferenciando os fluxos como:
    /// - Atualização da tabela de configuração da automação na MID
    /// - Captura do Key Biometrica na MID
    /// - Emissão de Nota Fiscal (NFC-e e SAT) na MID
    /// </summary>
    public enum CategoriaEvento
    {
        /// <summary>
        /// Configuração da automação.
        /// </summary>
        AutomacaoEmissor = 0
    }
}
