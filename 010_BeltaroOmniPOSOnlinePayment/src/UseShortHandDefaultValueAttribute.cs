using System;

namespace Beltaro.Resources.Sources.Extensions
{
    /// <summary>
    /// Marks a property whose [DefaultValue] stands for "not informed". Nothing in the tree reads
    /// the mark; it only travels with the property's metadata.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class UseShortHandDefaultValueAttribute : Attribute { }
}
