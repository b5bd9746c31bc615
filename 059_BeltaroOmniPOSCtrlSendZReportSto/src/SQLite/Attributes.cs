namespace Beltaro.OmniPOS.CtrlSendZReportStock.SQLite
{
    // This library's table markers are the point of sale's own SQLite markers (019 and the
    // sqlite-net mapping), so its tables map and save through the same ModelBase.

    public class TableAttribute : global::SQLite.TableAttribute
    {
        public TableAttribute(string name) : base(name) { }
    }

    public class PrimaryKeyAttribute : global::SQLite.PrimaryKeyAttribute { }

    public class ColumnAttribute : global::SQLite.ColumnAttribute
    {
        public ColumnAttribute(string name) : base(name) { }
    }

    public class IndexedAttribute : global::SQLite.IndexedAttribute { }
}
