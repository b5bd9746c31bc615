namespace Beltaro.AppPedido.BV.Pedido
{
    /// <summary>
    /// Values of an order's LxStatusPedido: 4 is the cancelled order (the kiosk's cancellation sets it with Cancelado).
    /// </summary>
    public enum PosPedidoStatus : byte
    {
        StatusPedidoCancelado = 4
    }
}
