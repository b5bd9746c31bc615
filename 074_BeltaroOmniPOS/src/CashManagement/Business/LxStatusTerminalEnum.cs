namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// SemStatus is 0, the default; values follow declaration order implicitly.
    /// </summary>
    public enum LxStatusTerminalEnum
    {
        SemStatus,
        TerminalAberto,
        TerminalFechado,
        TerminalEmFechamento,
    }
}
