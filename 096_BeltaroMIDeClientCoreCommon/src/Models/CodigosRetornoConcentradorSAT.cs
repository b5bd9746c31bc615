namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Return codes of the SAT concentrator; 0 means success.
    /// </summary>
    public enum CodigosRetornoConcentradorSAT
    {
        Sucesso = 0,
        ErroComunicacaoSAT = 1,
        ExcessoDeFila = 2,
        ErroNoSAT = 3,
        SimulandoFalha = 4,
        LimiteMaximoFila = ExcessoDeFila,
        // Chosen value (no file gives one): the SAT's library not loaded, or the call failed.
        ChamadaUIFechando = ErroComunicacaoSAT
    }
}
