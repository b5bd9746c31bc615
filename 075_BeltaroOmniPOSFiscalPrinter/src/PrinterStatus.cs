namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>
    /// Indisponivel is zero, so an unset status reads as Indisponivel.
    /// </summary>
    public enum PrinterStatus
    {
        Indisponivel,
        SemStatus,
        Ativo,
        Passivo,
        Reduzir,
        Mit,
        Inativo,
        /// <summary>A Z reduction is due, as the main window names it.</summary>
        OnRZ = Reduzir,
        /// <summary>Ready to print a document (in operation), as the pre-sale checks it.</summary>
        Ready = Ativo
    }
}
