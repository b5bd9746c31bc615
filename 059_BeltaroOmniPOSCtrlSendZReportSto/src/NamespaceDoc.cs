namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
}
