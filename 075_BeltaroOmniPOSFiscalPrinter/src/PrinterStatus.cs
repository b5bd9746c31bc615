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
        Ready = Ativo,
        /// <summary>The day is closed until its Z reduction, as the fiscal menu names it.</summary>
        Closed = Reduzir,
        /// <summary>The day is full (a Z reduction is due), as the PAF identification names it.</summary>
        Full = Reduzir,
        /// <summary>A receipt is being issued, as the cash screen's X reading names it.</summary>
        EmissaoCupom = Ativo,
        /// <summary>After the Z reduction, before the day's first receipt, as the manual invoice names it.</summary>
        EmissaoReducao = Inativo
    }
}
