using Beltaro.MID6601.BO.MidClienteConfigDS;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    /// <summary>
    /// Settings are read from the ClientConfig, by CNPJ of client or issuer where a parameter is
    /// given.
    /// </summary>
    public interface InterfaceClientConfig
    {
        /// <summary>
        /// Obtem as configurações de Agendamento de dados salvos na ClientConfig
        /// </summary>
        /// <returns>Classe com as configurações</returns>
        Agenda GetAgendamentoConfiguracoes();

        /// <summary>
        /// Obtem as configurações salvas na ClientConfig
        /// </summary>
        /// <param name="cnpj">CNPJ do cliente</param>
        /// <returns>Classe de configurações da TCS</returns>
        Cadastro GetCadastroConfiguracoes(string cnpj);

        /// <summary>
        /// Obtem as configurações salvas na ClientConfig referente a classe de Envio
        /// </summary>
        /// <param name="cnpjEmissor">CNPJ do emissor</param>
        /// <returns>Lista de Emissores associados a classe de envio</returns>
        IList<Emissor> GetEmissoresVinculadosAoCNPJ(string cnpjEmissor);
        /// <summary>
        /// Unlike GetAgendamentoConfiguracoes, this overload reads the schedule for one CNPJ
        /// instead of the general one.
        /// </summary>
        Agenda GetAgendamentoConfiguracoesCNPJ(string cnpj);
    }
}
