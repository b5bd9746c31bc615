using System;
using System.Collections.Generic;
using static Beltaro.MobService.Model.LGPD.LGPDConsentimentosUX;
using Beltaro.MobService.Model.LGPD;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Serviço para acesso ao UX.
    /// </summary>
    public interface IUXWrapperService
    {
        /// <summary>
        /// Attendance details by attendance guid.
        /// </summary>
        object GetAtendimentoDetalhe(Guid idAtendimento);

        /// <summary>
        /// Cancela a venda no sistema.
        /// </summary>
        /// <param name="idAtendimento">Identificador do Atendimento.</param>
        /// <param name="idMotivoCancelamento">Identificador do motivo do cancelamento.</param>
        /// <param name="isSmartPos">Idendificador de ambiente Smart Pos.</param>
        object CancelSale(Guid idAtendimento, int idMotivoCancelamento, bool isSmartPos);

        /// <summary>
        /// Remote control messages of a sale, looked up by order guid.
        /// </summary>
        object SaleRemoteControlMessages(Guid idPedido);

        /// <summary>
        /// Envia a finalidade de consentimento por atendimento de venda do cliente.
        /// </summary>
        /// <param name="incluiConsentimento">Objeto finalidade de consentimento.</param>
        /// <returns>Retorna o retorno do objeto.</returns>
        object IncluirFinalidadeConsentimentoUX(List<IncluiConsentimentoUXRequest> incluiConsentimento);

        /// <summary>
        /// Busca informações do token para criar consentimento 
        /// </summary>
        /// <param name="grupo">Número do grupo.</param>
        /// <param name="chave">Chave de acesso.</param>
        /// <returns>Retorna o token.</returns>
        ResponseTokenUXOneTrust ConsultarConfiguracaoTokenOneTrust(int grupo, string chave);
    }
}
