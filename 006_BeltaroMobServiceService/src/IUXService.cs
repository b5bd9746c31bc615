using Beltaro.Entities.Enums;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Serviço do UX.
    /// </summary>
    public interface IUXService
    {
        #region StatusPEdido

        /// <summary>
        /// Retorna o status do pedido
        /// </summary>
        /// <param name="idLoja">Número da loja</param>
        /// <param name="isOnDemand">Flag para tratamento On-Demand</param>
        /// <param name="idTerminal">Terminal da Venda</param>
        /// <param name="numeroPedido">Número do pedido</param>
        /// <param name="cpfCnpj">Cpf do Cliente</param>
        LxStatusPedidoEnum GetStatusPedido(int idLoja, bool isOnDemand, int idTerminal, string numeroPedido, string cpfCnpj);

        #endregion
    }
}
