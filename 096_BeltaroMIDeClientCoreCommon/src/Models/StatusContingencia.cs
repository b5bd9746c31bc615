namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// The tens digit gives the operation (0 issue, 1 cancellation, 2 voiding) and the units digit
    /// the step, so 12 is a cancellation being sent.
    /// </summary>
    public enum StatusContingencia
    {
        Pendente = 1,
        Enviando = 2,
        Enviado = 3,
        Cancelado = 4,
        XmlAutCancInvalido = 5,

        Pendente_Cancelamento = 11,

        Enviando_Cancelamento = 12,

        Enviado_Cancelamento = 13,

        Cancelado_Cancelamento = 14,

        Pendente_Inutilizacao = 21,

        Enviando_Inutilizacao = 22,

        Enviado_Inutilizacao = 23,

        Cancelado_Inutilizacao = 24,
        // Other names of the steps above, same tens/units: authorization (0x), cancellation (1x), voiding (2x).
        AUTORIZADA = Enviado,
        Sucesso = Enviado,
        Processado = Enviado,
        Inconsistente = XmlAutCancInvalido,
        PendenteCancelamento = Pendente_Cancelamento,
        CancelamentoPendente = Pendente_Cancelamento,
        EnviandoCancelamento = Enviando_Cancelamento,
        CancelamentoEnviando = Enviando_Cancelamento,
        Cancelando = Enviando_Cancelamento,
        CancelamentoEnviado = Enviado_Cancelamento,
        CancelamentoConcluido = Cancelado_Cancelamento,
        InutilizacaoPendente = Pendente_Inutilizacao,
        InutilizacaoEnviando = Enviando_Inutilizacao,
        Inutilizando = Enviando_Inutilizacao,
        InutilizacaoEnviado = Enviado_Inutilizacao,
        Inutilizado = Enviado_Inutilizacao,
        InutilizacaoConcluido = Cancelado_Inutilizacao,

        // Chosen values (no file gives them). Erro, Concluido, Corrigida and Cancelada are shown by
        // their names (ToString), so each has a value of its own.
        Erro = 6,
        Concluido = 7,
        Corrigida = 8,
        Cancelada = 9,
        Inconsistente_Cancelamento = 15,
        Inconsistente_Inutilizacao = 25,
        // Chosen values: the validation steps, a tens digit of their own.
        ValidacaoLocalEmAndamento = 31,
        ValidacaoLocalEmErro = 32,
        ValidacaoFisicaEmAndamento = 33,
        ValidacaoFisicaEmErro = 34,
        EnviandoParaCStat = 35,
        ValidadoLocalmente = 36,
        // Chosen values: a note issued in contingency, and the Integrador's monitoring.
        Contingencia = 41,
        Monitorado = 42,
        NaoSincronizado = 43,
        // Chosen values: the SAT's CF-e records.
        Preparada = 51,
        NSA_DOWNLOAD = 52,
        NSA_CANCELAMENTO = 53,
        // 060's cleanup: the final statuses whose old rows are deleted, together the set 021's own
        // cleanup script deletes (lx_status IN(3, 4, 13, 14, 23, 24)). AUTORIZADO and CANCELADO take
        // the members so named; which of the other four names takes which value is chosen.
        AUTORIZADO = Enviado,
        CANCELADO = Cancelado,
        TOTALMENTE_AUTORIZADO = Enviado_Cancelamento,
        JA_CANCELADO = Cancelado_Cancelamento,
        PARCIALMENTE_AUTORIZADO = Enviado_Inutilizacao,
        DENEGADO = Cancelado_Inutilizacao,
        // Chosen values: 060's FaltaSincronizacaoWorker's contingency and sync counts.
        ContingenciaOn = 71,
        ContingenciaOff = 72,
        ContingenciaReprocessadaOn = 73,
        ContingenciaReprocessadaOff = 74,
        ContingenciaManualOn = 75,
        ContingenciaManualOff = 76,
        SincronizacaoPendente = 81,
        SincronizacaoPendenteOff = 82,
        SincronizacaoPendenteManualOn = 83,
    }
}
