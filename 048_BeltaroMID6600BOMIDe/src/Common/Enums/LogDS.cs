namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// Server-process log codes (MID_PROCESSO_SERVIDOR_LOG.LX_TIPO_PROCESSO_SERVIDOR_LOG) of the
    /// services that log one code per product, as base + product id.
    /// </summary>
    public static class LogDS
    {
        public enum Servico
        {
            /// <summary>
            /// The query of the notes left in incomplete process: 20 + the product id (21 NF-e,
            /// 22 NFC-e). Chosen (no file gives it), clear of the codes the MID logs as numbers.
            /// </summary>
            ConsultaNotaProcessoIncompleto = 20
        }
    }
}
