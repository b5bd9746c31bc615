namespace Beltaro.OmniPOS.CtrlSendZReportStock.ModelBase
{
    /// <summary>
    /// Record of a table of the local database: the point of sale's SQLite ModelBase.
    /// </summary>
    public class ModelBase<T> : global::SQLite.ModelBase<T> where T : new() { }
}
