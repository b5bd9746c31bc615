namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Nenhum is 0, so an unset field reads as Nenhum.
    /// </summary>
    public enum LxTipoOMSEnum
    {
        Nenhum = 0,
        Reshop = 1,
        OMS = 2,
        // The sale screen's kinds: a store sale, a delivery order, an exchange and a priority food order; None is Nenhum.
        Loja = 3, Delivery = 4, Troca = 5, PriorityFood = 6, None = Nenhum
    }
}
