namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Byte-backed with explicit codes 1 to 8, so default(LxTipoOperacaoGaveta) is 0, which names
    /// no member and stands for no operation kind.
    /// </summary>
    public enum LxTipoOperacaoGaveta : byte
    {
        /// <summary>
        /// Saída de Dinheiro da Gaveta
        /// </summary>
        Saida = 1,
        /// <summary>
        /// Entrada de Dinheiro na Gaveta
        /// </summary>
        Entrada = 2,
        /// <summary>
        /// Finalização da Venda
        /// </summary>
        FinalizaVenda = 3,
        /// <summary>
        /// Cancelamento da venda
        /// </summary>
        CancelaVenda = 4,
        /// <summary>
        /// Abertura manual da gaveta
        /// </summary>
        AberturaManual = 5,
        /// <summary>
        /// Abertura do Caixa
        /// </summary>
        AberturaDoCaixa = 6,
        /// <summary>
        /// Fechamento do Caixa
        /// </summary>
        FechamentoDoCaixa = 7,
        /// <summary>
        /// Outros
        /// </summary>
        Outros = 8
    }
}
