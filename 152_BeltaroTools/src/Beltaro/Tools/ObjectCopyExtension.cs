using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace Beltaro.Tools
{
    /// <summary>
    /// Copies an object's values onto another: an entity's copy kept as the original of an update, parameters
    /// copied before a few of them are changed for a related request.
    /// </summary>
    public static class ObjectCopyExtension
    {
        /// <summary>
        /// Copies every public property that the source can read and the target can write, under the same name and
        /// of a type the target's property takes: values, texts and collections. Properties that hold another
        /// object (an entity's key or related entities) are not copied.
        /// </summary>
        public static void CopyFrom(this object target, object source)
        {
            if (target == null) throw new ArgumentNullException("target");
            if (source == null) return;

            foreach (PropertyInfo to in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0))
            {
                PropertyInfo from = source.GetType().GetProperty(to.Name, BindingFlags.Public | BindingFlags.Instance);
                if (from == null || !from.CanRead || from.GetGetMethod() == null || from.GetIndexParameters().Length > 0
                    || !to.PropertyType.IsAssignableFrom(from.PropertyType))
                    continue;

                Type type = to.PropertyType;
                if (type.IsValueType || type == typeof(string) || typeof(IEnumerable).IsAssignableFrom(type))
                    to.SetValue(target, from.GetValue(source, null), null);
            }
        }
    }
}
