namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// Kind of register operation recorded in LJV_ECF_OPERACAO_DETALHE.TIPO_OPERACAO (members the
    /// point of sale names; the manual drawer opening keeps the code of LxTipoOperacaoGaveta).
    /// </summary>
    public enum LxTipoOperacao : byte
    {
        AberturaGaveta = 5
    }
}
