// Stand-in for sqlite-net's column attributes. The table and primary-key markers live in the
// consuming code's own copy of the attribute file (019_BeltaroOmniPOS/src/SQLite/Attributes.cs);
// the mapping below finds them by name.
using System;

namespace SQLite
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public string Name { get; set; }

        public ColumnAttribute(string name) { Name = name; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IndexedAttribute : Attribute
    {
        public string Name { get; set; }
        public int Order { get; set; }
        public virtual bool Unique { get; set; }

        public IndexedAttribute() { }

        public IndexedAttribute(string name, int order) { Name = name; Order = order; }
    }
}
