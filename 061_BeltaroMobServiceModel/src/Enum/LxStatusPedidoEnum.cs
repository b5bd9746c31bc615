namespace Beltaro.MobService.Model.Enum
{
    /// <summary>
    /// Status do pedido
    /// </summary>
    public enum LxStatusPedidoEnum
    {
        /// <summary>
        /// Não encontrado.
        /// </summary>
        NaoEncontrado = -1,

        /// <summary>
        /// Indefinido
        /// </summary>
        Indefinido = 0,

        /// <summary>
        /// Montando.
        /// </summary>
        Montando = 1,

        /// <summary>
        /// Pronto para faturar.
        /// </summary>
        Pronto = 2,

        /// <summary>
        /// Encerrando. Esse status é utilizado para evitar que o pedido seja alterado durante o faturamento do mesmo.
        /// Desse modo evita-se problemas de consistencia.
        /// </summary>
        Encerrando = 3,

        /// <summary>
        /// Cancelado
        /// </summary>
        Cancelado = 4,

        /// <summary>
        /// Encerrado
        /// </summary>
        Encerrado = 5,

        /// <summary>
        /// Faturamento Iniciado
        /// </summary>
        FaturamentoIniciado = 6,

        /// <summary>
        /// Separado
        /// </summary>
        Separado = 7,

        /// <summary>
        /// Status SAT que significa montando ou tomando pedido no terminal MOBILE
        /// </summary>
        Mobile = 9,

        /// <summary>
        /// Montagem do MOBILE
        /// </summary>
        MobileMontando = 30
    }
}
