namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Interface que define o serviço de acesso ao Template Venda Ótica.
    /// </summary>
    public interface IZenreTiaService
    {
        /// <summary>
        /// Obtem os dados da loja.
        /// </summary>
        /// <returns>Retorna os dados da loja.</returns>
        object ObterDadosLoja();

        /// <summary>
        /// Obtem a lista de pré venda sem antecipação.
        /// </summary>
        /// <returns>Retorna uma lista de pré venda.</returns>
        object ObterPreVendasSemAntecipacaoVendaOtica();

        /// <summary>
        /// Busca dados de uma pré venda, a partir do número de ficha e número sequencial informados.
        /// </summary>
        /// <param name="numeroFicha">Número da Ficha.</param>
        /// <param name="numeroSequencial">Número Sequencial.</param>
        /// <returns>Retorna dados da pré venda.</returns>
        object BuscarPreVenda(int numeroFicha, int numeroSequencial);

        /// <summary>
        /// Associa o vendedor do pedido.
        /// </summary>
        /// <param name="idPedido">Número do pedido.</param>
        /// <param name="idVendedor">Número do vendedor.</param>
        /// <returns>Retorna o status da associação do vendedor.</returns>
        object AssociarVendedorAoPedido(int idPedido, int idVendedor);

        /// <summary>
        /// Agrupa itens de venda por armação.
        /// </summary>
        /// <param name="idPedido">O número do pedido.</param>
        /// <param name="groupList">Array de agrupamento</param>
        object AgruparItens(int idPedido, object groupList);
    }
}
