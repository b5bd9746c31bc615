namespace Beltaro.Entities
{
    /// <summary>
    /// An order's origin (LxPedidoOrigem) as the self-service kiosk names it; the kiosk is the self checkout of
    /// LxPedidoOrigemEnum.
    /// </summary>
    public enum EnumOrigemPedido
    {
        Totem = Enums.LxPedidoOrigemEnum.SelfCheckout
    }
}
