namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// Define os Tipos de retorno das janelas de diálogos
    /// </summary>
    public enum DialogReturn : byte
    {
        /// <summary>
        /// Values start at 1, so a default of 0 matches neither member.
        /// </summary>
        Confirm = 1,
        Back = 2,
        /// <summary>Back, as the sale screen's dialogs name it (a dialog closed unconfirmed).</summary>
        Cancel = Back
    }
}
