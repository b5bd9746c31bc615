namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// An invoice series of the store: official series and model, the terminal using it and its
    /// last number.
    /// </summary>
    public class LjvNotaFiscalSerie : LjvNotaFiscalSerieModel
    {
    }
}
