namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>
    /// Fail is distinct from False: the call failed, not a negative answer.
    /// </summary>
    public enum TriStateReturn {True, False, Fail}
}
