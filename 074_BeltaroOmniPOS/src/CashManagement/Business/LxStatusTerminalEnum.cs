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
        // The same states under the names the remote control uses; no terminal chosen yet.
        Aberto = TerminalAberto, CASH_DESK_OPEN = TerminalAberto, Fechado = TerminalFechado, EmFechamento = TerminalEmFechamento,
        TerminalNaoSelecionado = 4,
        /// <summary>The period is being closed, as the drawer's opening names it.</summary>
        FechadoProcessohFechamento = TerminalEmFechamento
    }
}
