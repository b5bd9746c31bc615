using System;

namespace SQLiteApp
{
    // The table attributes of this copy of sqlite-net (its other files are not in the tree).
    // Column and Ignore derive from those of stubs/sqlite-net, whose mapping reads them by type;
    // Table and PrimaryKey it reads by name.
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public string Name { get; set; }

        public TableAttribute(string name) { Name = name; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : SQLite.ColumnAttribute
    {
        public ColumnAttribute(string name) : base(name) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : SQLite.IgnoreAttribute { }

    /// <summary>
    /// A property holding the rows of a child table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class One2ManyAttribute : Attribute { }

    /// <summary>
    /// A property holding the row of another table whose DestinationColumn equals this row's
    /// SourceColumn.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class One2OneAttribute : Attribute
    {
        public string SourceColumn { get; set; }
        public string DestinationColumn { get; set; }
    }

    /// <summary>
    /// The hash of the class covers only its CustomHashOrder columns, in that order.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CustomHash : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class CustomHashOrder : Attribute
    {
        public int Order { get; set; }
    }
}
