namespace Beltaro.Mid_e.Client.BLL.Common
{
    /// <summary>
    /// Numeric values are fixed, and casts from stored integers depend on these exact numbers.
    /// Autorizacao_Inutilizacao (4) is a voiding whose XML came as the record's authorization XML
    /// (the service's SAP thread sends it so, as a voiding).
    /// </summary>
    public enum Tipo_Processamento
    {
        Autorizacao = 1,
        Cancelamento = 2,
        Inutilizacao = 3,
        Autorizacao_Inutilizacao = 4,
        Consulta = 5
    }

    /// <summary>
    /// NFCe is 0, so an unset integer field reads as NFCe rather than CFe.
    /// </summary>
    public enum TipoEmissao
    {
        NFCe = 0,
        CFe = 1,
        // The service's names for the same two kinds of emission (the SAT coupon is the CF-e).
        SAT = CFe,
        Nfce = NFCe,
        NFCE = NFCe
    }

    /// <summary>
    /// Values group by operation: 1 to 5 authorization, 11 to 14 cancellation, 21 to 24
    /// number-range voiding; the tens digit marks the operation and the units digit the stage.
    /// </summary>
    public enum StatusContingencia
    {
        /// <summary>
        /// -- Pendente Autorização
        /// </summary>
        Pendente = 1,
        /// <summary>
        /// Enviando Autorização
        /// </summary>
        Enviando = 2,
        /// <summary>
        /// Autorizado
        /// </summary>
        Enviado = 3,
        /// <summary>
        /// Cancelado
        /// </summary>
        Cancelado = 4,
        /// <summary>
        /// Xml Aut/Canc Inválido
        /// </summary>
        XmlAutCancInvalido = 5,
        /// <summary>
        /// Pendente Cancelamento
        /// </summary>
        Pendente_Cancelamento = 11,
        /// <summary>
        /// Enviando Cancelamento
        /// </summary>
        Enviando_Cancelamento = 12,
        /// <summary>
        /// Cancelado
        /// </summary>
        Enviado_Cancelamento = 13,
        /// <summary>
        /// Cancelado Definitivo
        /// </summary>
        Cancelado_Cancelamento = 14,
        /// <summary>
        /// Pendente Inutilização
        /// </summary>
        Pendente_Inutilizacao = 21,
        /// <summary>
        /// Enviando Inutilização
        /// </summary>
        Enviando_Inutilizacao = 22,
        /// <summary>
        /// Inutilizado
        /// </summary>
        Enviado_Inutilizacao = 23,
        /// <summary>
        /// Inutilizado Definitivo
        /// </summary>
        Cancelado_Inutilizacao = 24,
        // Names the service uses; no file gives their numbers, so they are chosen here: the
        // SAT sale/cancellation kept as sent, and the cleanup's states mapped onto the ones above.
        Normal = Enviado,
        Normal_Cancelamento = Enviado_Cancelamento,
        Pending = Pendente,
        Processing = Enviando,
        Successfully = Enviado,
        Fated = Cancelado,
        Error = XmlAutCancInvalido,
        StateProcessingEFD = 6,
    }

    /// <summary>
    /// Values start at 1, so zero matches no certificate type.
    /// </summary>
    public enum TipoCertificado
    {
        ACSAT_SEFAZ = 1,
        ICP_BRASIL = 2,
        // The service's name for the certificate of the SAT activation (value chosen: the AC-SAT one).
        A1 = ACSAT_SEFAZ
    }

    /// <summary>
    /// Pendente is 0, so a new record with an unset integer field starts as pending.
    /// </summary>
    public enum StatusSincronizacaoMID
    {
        Pendente = 0,
        AguardandoSincronizacao = 1,
        Sincronizado = 2,
        Erro = 3
    }

    /// <summary>
    /// Enviar is the pending state (0) under the name the contingency thread's ERP push uses: a new
    /// pending note starts there and is pushed; NaoPrecisaoProcessar closes a note the push need not
    /// send.
    /// </summary>
    public enum StatusSincronizacaoSAP
    {
        Pendente = 0,
        Enviar = Pendente,
        AguardandoSincronizacao = 1,
        Sincronizado = 2,
        Erro = 3,
        NaoPrecisaoProcessar = 4
    }

    /// <summary>
    /// Values start at 1, so zero matches no reply status.
    /// </summary>
    public enum StatusRespostaIntegrador
    {
        Pendente = 1,
        Recebido = 2,
        PendenteFinalizarVenda = 3,
        PendenteProcesso = 4,
        Erro = 5
    }

    public enum StatusNotaProcessoIncompleto
    {
        Pendente = 1,
        Enviando = 2,
        Enviado = 3,
        Cancelado = 4,
        // The SEFAZ answers 146/147 kept on the note (values chosen: the cStat numbers).
        RetornoStatus146 = 146,
        RetornoStatus147 = 147
    }
}
