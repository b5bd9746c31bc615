namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
    /// <summary>Kind of file sent to the tax authority (members the point of sale names).</summary>
    public enum ZReportStockTypeEnum
    {
        ReducaoZ,
        Estoque
    }

    /// <summary>Sending state of a file (members the point of sale names).</summary>
    public enum ZReportStockStatusEnum
    {
        GeradoSucesso,
        EnviadoNaoRecebido,
        EnviadoRecebidoNaoProcessado,
        ErroAoEnviar,
        NoSendIsPending,
        SendFinish
    }
}
