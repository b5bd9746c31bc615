namespace Beltaro.Entities.Enums
{
    public enum LxStatusPedidoEnum
    {
        /// <summary>
        /// Implicit members count up from 0: Montando is 1 through Separado at 8. Inserting a
        /// member above Separado shifts every later value.
        /// </summary>
        NaoEncontrado = -1,
        Indefinido = 0,
        Montando,
        /// <summary>
        /// Pedido para retirada/entrega
        /// </summary>
        Pronto,
        Encerrando,
        Cancelado,
        Encerrado,
        /// <summary>
        /// Pedido para caixa (Pagamento)
        /// </summary>
        FaturamentoIniciado,
        Separado,
        /// <summary>
        /// Pinned explicitly after the implicit run; MobileMontando skips to 30.
        /// </summary>
        Mobile = 9,
        /// <summary>
        /// Pedido Mobile em Montagem
        /// </summary>
        MobileMontando = 30
    }
}
