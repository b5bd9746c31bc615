namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Starts at 1, so 0 is not a valid status.
    /// </summary>
    public enum StatusNotaProcessoIncompleto
    {
        Pendente = 1,
        Enviando = 2,
        Enviado = 3,
        Cancelado = 4,
        Cancelada = Cancelado,
        // Chosen values (no file gives them). Conclusivo is shown by its name (ToString), so it has a
        // value of its own.
        Conclusivo = 5,
        Finalizado = 6,
        Corrigida = 7,
        Gerada = 8,
        CancelamentoPorSubstituicao = 9,
        // Chosen values (no file gives them): 060's cleanup and FaltaSincronizacaoWorker.
        APROVADO_MID = 10,
        NAO_GERA_NOTAS_BASE = 11,
        Falha = 12,
        SincronizacaoPendente = 13
    }
}
