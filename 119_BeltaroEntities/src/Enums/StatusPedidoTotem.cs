namespace Beltaro.Entities.Enums
{
    /// <summary>
    /// Starts at 1; the later members follow as 2, 3 and 4, so reordering changes the values.
    /// </summary>
    public enum StatusPedidoTotem
    {
        Aberto = 1,
        Pago,
        Finalizado,
        Cancelado,
        // The names the self-service kiosk returns as an order's status.
        Concluido,
        EmAtendimentoTotem,
        RegistroPendente,
        EXTORNADO,
        PEDIDO_CONCLUIDO
    }
}
