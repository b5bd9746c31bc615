using System.Collections.Generic;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Serviço com métodos comuns e que não são agregados (não tem um lugar ideal na aplicação).
    /// </summary>
    public interface ICommonService
    {
        /// <summary>
        /// Retorna os nomes das bandeiras de cartão do BeltaroPay
        /// </summary>
        /// <returns>Nomes das bandeiras</returns>
        IList<string> GetBeltaroPayCardFlags();

        /// <summary>
        /// Atualiza o status do Pedido da tabela LJVPedido para "Pedido fechado" no UPDATE
        /// A SP em questão é LJSP_DIGITACAO_ENCERRADA no TRASACIONAL (xsl)
        /// </summary>
        /// <param name="idPedido">Numero de identificação do pedido.</param>
        /// <param name="codigoFilial">Codigo da filial.</param>
        /// <returns>
        /// A SP por completo realiza: 1 - Insert na Tabela LJVPedidoHistorico e 
        /// 2 - Update na tabela LJVPedido com o novo Status de pedido encerrado, ou seja, atualizando referente a Tela da PDV
        /// 3 - Insert na tabela LJVPedidoHistorico com o novo histórico de status do Pedido.
        /// </returns>
        bool AtualizaDigitacaoEncerrada(string idPedido, string codigoFilial);

        /// <summary>
        /// Atualiza o valor na tabela Parametros
        /// </summary>
        /// <param name="data">Dados do parâmetro.</param>
        bool AtualizaValorAtualParametro(object data);

        /// <summary>
        /// Atualiza o IdIntegracaoReshop na tabela LJCVendaPgtoTransacao.
        /// A SP em questão faz em 2 tabelas:
        /// 1 - LJSP_EQUIVALENTE_ATUALIZAR_IDTRANSACAO no TRASACIONAL (xsl) faz referente o id da tabela LJCVendaPgtoTransacao;
        /// 2 - LJSP_VOUCHER_EQUIVALENTE_ATUALIZAR_IDTRANSACAO faz referente o ID LJCEquivalenteValePresenteTransacao
        /// </summary>
        /// <param name="transactionNumber">Número da Transação (nsu).</param>
        /// <param name="idIntegracaoReshop">GUID da Reshop.</param>
        bool AtualizaIdIntegracaoReshop(string transactionNumber, string idIntegracaoReshop);

        /// <summary>
        /// Envia um email.
        /// </summary>
        void SendEmail(string hostSmtp, int portSmtp, string emailFrom, string emailTo, string nameTo, string password, string subject, string message);
    }
}
