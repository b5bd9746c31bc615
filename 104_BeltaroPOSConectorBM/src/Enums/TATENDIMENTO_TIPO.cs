namespace Beltaro.POSConector.BM.Enums
{
    /// <summary>
    /// Type of a service (LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO), the codes of the LX_TIPO_ATENDIMENTO domain.
    /// </summary>
    public enum TATENDIMENTO_TIPO : byte
    {
        INDEFINIDO = 0,
        FISCAL_VENDA = 1,
        FISCAL_DEVOLUCAO = 2,
        FISCAL_VENDA_NOTA_AVULSA = 3
    }
}
