using Beltaro.MobService.Model.Givex;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Interface que define o serviço de acesso ao Marketing Givex do Beltaro Mobilidade.
    /// </summary>
    public interface IGivexService
    {
        /// <summary>
        /// Este método obtém o token que será utilizado para as demais requisições como o Token de acesso.
        /// </summary>
        /// <param name="participant">Define se a chamada deve enviar o parceiro da rede.</param>
        void GetToken(bool participant);

        /// <summary>
        /// Obtem as informações do valor de desconto aceito em cada modalidade (dinheiro, ixrano e cupons)
        /// </summary>
        /// <param name="data">Dados da requisição.</param>
        /// <returns>Retorna os dados da verificação de desconto da rede Givex.</returns>
        object CheckDiscount(CheckDiscountRequest data);

        /// <summary>
        /// Realiza a baixa dos descontos (cupons, dinheiro e ixrano) informados para o processo de resgate para o pedido onde o que realizou o resgate.
        /// </summary>
        /// <param name="data">Dados da requisição.</param>
        /// <returns>Retorna os dados da aplicação do desconto.</returns>
        object ApplyDiscount(ApplyDiscountRequest data, int pedido);

        /// <summary>
        /// Realiza o cancelamento do resgate de desconto para o pedido informado.
        /// </summary>
        /// <param name="data">Dados da requisição.</param>
        /// <returns>Retorna os dados do cancelamento do desconto.</returns>
        object CancelDiscount(CancelDiscountRequest data, int pedido);

        /// <summary>
        /// Realiza a confirmação da venda na rede da Givex.
        /// </summary>
        /// <param name="data">Dados da requisição.</param>
        /// <returns>Retorna a resposta da confirmação da venda para o pedido informado.</returns>
        object ConfirmSale(ConfirmSaleRequest data, int pedido);

        /// <summary>
        /// Realiza a liberação do debito de ixrano do participante.
        /// </summary>
        /// <param name="data">Dados da requisição.</param>
        /// <returns>Retorna a resposta da liberação de ixrano para o pedido informado.</returns>
        object CancelPoints(CancelPointsRequest data, int pedido);

        /// <summary>
        /// Obtem os dados da participante na rede da Givex.
        /// </summary>
        /// <param name="cpf">CPF do participante.</param>
        /// <param name="operador">Operador que está verificando o participante.</param>
        /// <returns>Retorna os dados do participante.</returns>
        object GetParticipant(string cpf, string operador);

        /// <summary>
        /// Cria um novo participante na rede de Givex.
        /// </summary>
        /// <param name="data">Consumidor para enviar a requisição.</param>
        /// <returns>Retorna a resposta da criação de um novo participante.</returns>
        string CreateConsumer(object data);

        /// <summary>
        /// Atualiza um participante na rede de Givex.
        /// </summary>
        /// <param name="data">Consumidor para enviar a requisição.</param>
        /// <returns>Retorna a resposta da atualização de um novo participante.</returns>
        string UpdateConsumer(object data);
    }
}
