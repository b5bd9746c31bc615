using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Beltaro.Tools
{
    /// <summary>
    /// Reflection helpers used across the framework: null/empty tests, property access by name and
    /// the FunctionalPoint metadata of entity types.
    /// </summary>
    public static class ObjectExtension
    {
        public static bool IsNull(this object instance)
        {
            return instance == null;
        }

        public static bool IsNotNull(this object instance)
        {
            return instance != null;
        }

        /// <summary>
        /// Whether the instance's type has the given name ("String", "Int32"); null has no type.
        /// </summary>
        public static bool IsTypeOf(this object instance, string typeName)
        {
            return instance != null && instance.GetType().Name == typeName;
        }

        /// <summary>
        /// Null, an empty string, a zero number, Guid.Empty, DateTime.MinValue, false and an empty
        /// collection count as empty; any other value does not.
        /// </summary>
        public static bool IsNullOrEmpty(this object instance)
        {
            if (instance == null || instance is DBNull)
                return true;
            if (instance is string)
                return ((string)instance).Length == 0;
            if (instance is Guid)
                return (Guid)instance == Guid.Empty;
            if (instance is DateTime)
                return (DateTime)instance == DateTime.MinValue;
            if (instance is bool)
                return !(bool)instance;
            if (instance is char)
                return (char)instance == '\0' || (char)instance == ' ';
            if (instance is Enum)
                return false;
            if (instance is IConvertible && instance.GetType().IsPrimitive || instance is decimal)
                return Convert.ToDecimal(instance) == 0;
            if (instance is System.Collections.ICollection)
                return ((System.Collections.ICollection)instance).Count == 0;
            return false;
        }

        /// <summary>
        /// Returns null when the object has no public property of that name.
        /// </summary>
        public static object GetPropertyValue(this object source, string propertyName)
        {
            PropertyInfo property = GetProperty(source.GetType(), propertyName);
            return property == null ? null : property.GetValue(source, null);
        }

        /// <summary>
        /// An unknown property name is ignored.
        /// </summary>
        public static void SetPropertyValue(this object source, string propertyName, object value)
        {
            PropertyInfo property = GetProperty(source.GetType(), propertyName);
            if (property != null && property.CanWrite)
                property.SetValue(source, value, null);
        }

        /// <summary>
        /// The most derived public property of that name, so a property hidden with "new" in a
        /// derived class does not make the lookup ambiguous.
        /// </summary>
        static PropertyInfo GetProperty(Type type, string propertyName)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                       .Where(p => p.Name == propertyName && p.GetIndexParameters().Length == 0)
                       .OrderByDescending(p => Depth(p.DeclaringType))
                       .FirstOrDefault();
        }

        static int Depth(Type type)
        {
            int depth = 0;
            for (; type != null; type = type.BaseType) depth++;
            return depth;
        }

        /// <summary>
        /// Value of one setting of the FunctionalPoint attribute on the class, for example
        /// "EdmEntityName"; an empty string when the class has no such setting.
        /// </summary>
        public static string GetFunctionalPointOfType(this Type type, string name)
        {
            if (type == null)
                return string.Empty;
            return Setting(type.GetCustomAttributes(typeof(FunctionalPointAttribute), true), name);
        }

        /// <summary>
        /// Value of one FunctionalPoint setting of a property of the type, for example
        /// "FilterDataKey"; an empty string when the property or the setting is missing.
        /// </summary>
        public static string GetFunctionalPointOfProperty(this Type type, string propertyName, string name)
        {
            PropertyInfo property = type == null ? null : GetProperty(type, propertyName);
            if (property == null)
                return string.Empty;
            return Setting(property.GetCustomAttributes(typeof(FunctionalPointAttribute), true), name);
        }

        static string Setting(object[] points, string name)
        {
            return points.Cast<FunctionalPointAttribute>().Where(e => e.Contains(name)).Select(e => e[name]).FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// Describes the public properties of an entity type for its metadata. Properties marked
        /// with FunctionalPoint are taken; forceAll also takes the other readable data properties.
        /// With formModel only the properties shown on a form (those whose FunctionalPoint sets an
        /// ObjectClass) are taken.
        /// </summary>
        public static List<PropertyDefinitions> GetFunctionalPoints(this Type type, bool formModel = true, bool forceAll = false)
        {
            List<PropertyDefinitions> result = new List<PropertyDefinitions>();
            if (type == null)
                return result;

            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || result.Any(e => e.Name == property.Name))
                    continue;

                FunctionalPointAttribute point = property.GetCustomAttributes(typeof(FunctionalPointAttribute), true).Cast<FunctionalPointAttribute>().FirstOrDefault();
                if (point == null && !forceAll)
                    continue;
                if (point != null && formModel && point["ObjectClass"].IsNullOrEmpty())
                    continue;
                if (point == null && property.GetCustomAttributes(typeof(System.Runtime.Serialization.IgnoreDataMemberAttribute), true).Length > 0)
                    continue;

                System.ComponentModel.DataAnnotations.DisplayAttribute display = property.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.DisplayAttribute), true)
                                                                                         .Cast<System.ComponentModel.DataAnnotations.DisplayAttribute>().FirstOrDefault();
                result.Add(new PropertyDefinitions
                {
                    Name = property.Name,
                    DataType = (Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType).Name,
                    IsNullable = !property.PropertyType.IsValueType || Nullable.GetUnderlyingType(property.PropertyType) != null,
                    IsKey = property.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.KeyAttribute), true).Length > 0,
                    DisplayName = display == null || display.Name.IsNullOrEmpty() ? property.Name : display.Name,
                    Order = display == null ? 0 : display.GetOrder().GetValueOrDefault(),
                    FunctionalPoint = point == null ? string.Empty : point.Attributes
                });
            }
            return result;
        }

        /// <summary>
        /// Copies the values of the public properties that source shares by name and type with the
        /// instance (a shallow copy). Used to turn an instance of a derived class into one of its
        /// base class, for example before serializing it.
        /// </summary>
        public static void CopyInstanceFrom(this object instance, object source)
        {
            if (instance == null || source == null)
                return;
            foreach (PropertyInfo property in instance.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite || property.GetIndexParameters().Length > 0)
                    continue;
                PropertyInfo from = GetProperty(source.GetType(), property.Name);
                if (from != null && from.CanRead && property.PropertyType.IsAssignableFrom(from.PropertyType))
                    property.SetValue(instance, from.GetValue(source, null), null);
            }
        }

        public static bool IsNotNullOrEmpty(this object instance)
        {
            return !instance.IsNullOrEmpty();
        }

        /// <summary>
        /// True when the object has a public property of that name.
        /// </summary>
        public static bool ExistsProperty(this object source, string propertyName)
        {
            return source != null && GetProperty(source.GetType(), propertyName) != null;
        }

        /// <summary>
        /// selector(source), or the default of TResult when source is null.
        /// </summary>
        public static TResult NullSafe<T, TResult>(this T source, Func<T, TResult> selector) where T : class
        {
            return source == null ? default(TResult) : selector(source);
        }

        /// <summary>
        /// Reads the object that SerializationManager wrote into the text.
        /// </summary>
        public static T StringToObject<T>(this string serialized)
        {
            return SerializationManager<T>.StringToObject(serialized);
        }

        /// <summary>
        /// Writes the object as SerializationManager does, for StringToObject to read back.
        /// </summary>
        public static string ObjectToString<T>(this T source)
        {
            return SerializationManager<T>.ObjectToString(source);
        }

        /// <summary>
        /// An empty sequence for null.
        /// </summary>
        public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// Names of the key properties ([Key]) of the type, in declaration order.
        /// </summary>
        public static List<string> GetKeyProperties(this Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                       .Where(p => p.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.KeyAttribute), true).Length > 0)
                       .Select(p => p.Name).ToList();
        }
    }
}
