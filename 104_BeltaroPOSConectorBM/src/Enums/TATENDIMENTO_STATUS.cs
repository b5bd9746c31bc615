namespace Beltaro.POSConector.BM.Enums
{
    /// <summary>
    /// Status of a service (LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO), the codes of the LX_STATUS_ATENDIMENTO domain.
    /// </summary>
    public enum TATENDIMENTO_STATUS : byte
    {
        INDEFINIDO = 0,
        ATENDIMENTO_EM_ANDAMENTO = 1,
        ATENDIMENTO_SUSPENSO = 2,
        ATENDIMENTO_CONCLUIDO = 3
    }
}
