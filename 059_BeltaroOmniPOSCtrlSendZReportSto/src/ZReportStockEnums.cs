namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
    /// <summary>Kind of file sent to the tax authority (members the point of sale names).</summary>
    public enum ZReportStockTypeEnum
    {
        ReducaoZ,
        Estoque,
        /// <summary>The stock file, as the sending workers (082) name it.</summary>
        Stock = Estoque,
        /// <summary>
        /// A stock file queued before its month's stock data exist: its name ends "(seux)" until
        /// then, and the sending worker does not send it.
        /// </summary>
        ZReportStockEntry = 2
    }

    /// <summary>Sending state of a file (members the point of sale names).</summary>
    public enum ZReportStockStatusEnum
    {
        GeradoSucesso,
        EnviadoNaoRecebido,
        EnviadoRecebidoNaoProcessado,
        ErroAoEnviar,
        NoSendIsPending,
        SendFinish,
        // The sending workers (082) name the states of the point of sale's pending files:
        // generated and waiting to be sent, sent without an answer, sent with a receipt and
        // waiting for the result, refused.
        ATransmitir = GeradoSucesso,
        TransmissaoSolicitada = EnviadoNaoRecebido,
        Transmitido = EnviadoRecebidoNaoProcessado,
        ErroTransmissao = ErroAoEnviar,
        // States only the workers reach: the receipt confirmed, the file approved, a cancel or
        // reprocess request done, or refused afterwards.
        Confirmed = 6,
        Aprovado = 7,
        Cancelado = 8,
        Reprocessado = 9,
        ErroAposCancelamento = 10,
        ErroAposReprocessamento = 11
    }
}
