namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Nenhum is 0, so an unset field reads as Nenhum.
    /// </summary>
    public enum LxTipoOMSEnum
    {
        Nenhum = 0,
        Reshop = 1,
        OMS = 2
    }
}
