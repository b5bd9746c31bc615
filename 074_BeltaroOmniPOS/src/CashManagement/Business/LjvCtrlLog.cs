namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// A change of the store's day control (LJV_CTRL_LOG): who changed its operation status, and
    /// when.
    /// </summary>
    public class LjvCtrlLog : LjvCtrlLogModel
    {
    }
}
