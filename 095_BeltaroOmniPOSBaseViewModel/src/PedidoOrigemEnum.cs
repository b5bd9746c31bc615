namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// Where an order of the pre-sale list was made, as LxPedidoOrigemConverter shows it (text and
    /// colour), numbered in the converter's order.
    /// </summary>
    public enum PedidoOrigemEnum
    {
        Indefinido = 0,
        Caixa,
        Microterminal,
        Mobile,
        OMS,
        Showrooming,
        ShowroomingVitrine
    }
}
