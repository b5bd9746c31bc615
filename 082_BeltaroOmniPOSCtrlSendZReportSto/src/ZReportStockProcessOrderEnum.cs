namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    /// <summary>The sending workers' steps, in the order a file goes through them.</summary>
    public enum ZReportStockProcessOrderEnum
    {
        ToTransmit,
        TransmissionRequested,
        Transmitted,
        Rejected
    }
}
