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
        Cancelado
    }
}
