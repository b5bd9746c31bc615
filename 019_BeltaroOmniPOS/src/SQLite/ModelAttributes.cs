using System;

namespace SQLite
{
    /// <summary>The record's LX_HASH covers only the columns marked with CustomHashOrder, in that order.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CustomHashAttribute : Attribute { }

    /// <summary>Position of the column in the record's hash (see CustomHash).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CustomHashOrderAttribute : Attribute
    {
        public int Order { get; set; }

        public CustomHashOrderAttribute(int order) { Order = order; }
    }

    /// <summary>The table is small and read often: queries on it are answered from a copy in memory.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class InMemoryAttribute : Attribute { }
}
