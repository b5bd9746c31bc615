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
        // The store's terminal open for receipts, as the pre-sale checks it ("O caixa não está aberto").
        LOJA_CUPOM_ABERTO = TerminalAberto,
        /// <summary>The period is being closed, as the drawer's opening names it.</summary>
        FechadoProcessohFechamento = TerminalEmFechamento
    }
}
