namespace Beltaro.OmniPOS.Microterminal
{
    /// <summary>
    /// Keys of the microterminal's keypad, as the device returns them (Dll_Get): characters, with
    /// Decimal as yes (S) and Divide as no (N) in the prompts.
    /// </summary>
    public enum VirtualKeyCodes : byte
    {
        None = 0,
        BackSpace = 8,
        Return = 13,
        Multiply = 42,
        Decimal = 46,
        Divide = 47,
        D0 = 48, D1 = 49, D2 = 50, D3 = 51, D4 = 52, D5 = 53, D6 = 54, D7 = 55, D8 = 56, D9 = 57,
        Delete = 127
    }

    /// <summary>
    /// Cursor of the display (parameter TipoCursorMicroterminal).
    /// </summary>
    public enum TerminalCursorType : byte
    {
        None = 0,
        BlinkingLowerHyphen = 1,
        BlinkingLowerHyphenType2 = 2
    }

    /// <summary>
    /// When a sale shows the loyalty customer (MICROTERMINAL_MOSTRA_FIDELIDADE_VENDA).
    /// </summary>
    public enum MicroterminalMostraFidelidadeVenda
    {
        DontShow = 0,
        ShowCustomer = 1,
        ShowCustomerAndEndSale = 2,
        EndSaleAndShowCustomer = 3
    }
}
