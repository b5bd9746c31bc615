namespace Beltaro.Entities
{
    /// <summary>An order's status (LxStatusPedido) once paid: 9, the status the kiosk's card payment saves.</summary>
    public enum EnumStatusPedidoIfood
    {
        PagamentoAprovado = 9
    }
}
