using System;
using System.Globalization;

namespace Beltaro.Tools
{
    /// <summary>
    /// A value read as another type, as the ETL services read a search's values (<c>value.To&lt;bool&gt;()</c>):
    /// the value itself when it already is one, the type's default for null, else converted (invariant culture).
    /// </summary>
    public static class ObjectConversionExtension
    {
        public static T To<T>(this object value)
        {
            if (value == null || value is DBNull)
                return default(T);
            if (value is T)
                return (T)value;
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum)
                return (T)(value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, value));
            return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
