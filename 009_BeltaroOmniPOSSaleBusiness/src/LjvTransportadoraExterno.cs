namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>Carrier of the order system (LJV_TRANSPORTADORA_EXTERNO) a delivered sale names on its NF-e.</summary>
    public class LjvTransportadoraExterno : LjvTransportadoraExternoModel
    {
    }
}
