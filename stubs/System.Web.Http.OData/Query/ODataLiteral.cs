// Part of the Web API OData stand-in: OData v3 URI literals ('text' with '' for a quote, 5, 5L, 1.5M, 1.5D, 1.5F,
// true, false, null, guid'...', datetime'...', datetimeoffset'...', time'...', X'...'), read to CLR values.
using System;
using System.Globalization;
using System.Xml;

namespace System.Web.Http.OData.Query
{
    internal static class ODataLiteral
    {
        /// <summary>The literal's value (string, long, decimal, double, bool, Guid, DateTime, ...); text that is no literal stays text.</summary>
        public static object Parse(string text)
        {
            if (text == null) return null;
            text = text.Trim();
            if (text == "null") return null;
            if (text == "true") return true;
            if (text == "false") return false;
            int quote = text.IndexOf('\'');
            if (quote >= 0 && text.EndsWith("'", StringComparison.Ordinal) && text.Length - quote >= 2)
            {
                string prefix = text.Substring(0, quote).ToLowerInvariant();
                string value = text.Substring(quote + 1, text.Length - quote - 2).Replace("''", "'");
                switch (prefix)
                {
                    case "": return value;
                    case "guid": return Guid.Parse(value);
                    case "datetime": return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.RoundtripKind);
                    case "datetimeoffset": return DateTimeOffset.Parse(value, CultureInfo.InvariantCulture);
                    case "time": return XmlConvert.ToTimeSpan(value);
                    case "x": case "binary": return HexToBytes(value);
                }
                return text;
            }
            char last = text.Length > 0 ? char.ToUpperInvariant(text[text.Length - 1]) : ' ';
            string number = "LMDF".IndexOf(last) >= 0 ? text.Substring(0, text.Length - 1) : text;
            long integer;
            decimal dec;
            double dbl;
            switch (last)
            {
                case 'L': if (long.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer)) return integer; break;
                case 'M': if (decimal.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out dec)) return dec; break;
                case 'D': if (double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out dbl)) return dbl; break;
                case 'F': if (float.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out var flt)) return flt; break;
                default:
                    if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer))
                        return integer >= int.MinValue && integer <= int.MaxValue ? (object)(int)integer : integer;
                    if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out dec)) return dec;
                    if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out dbl)) return dbl;
                    break;
            }
            return text;
        }

        /// <summary>The value as the given type (nullable types take null; numbers and text are converted).</summary>
        public static object ConvertTo(object value, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                if (type.IsValueType && underlying == type) throw new FormatException("null is no value of " + type.Name);
                return null;
            }
            if (underlying.IsInstanceOfType(value)) return value;
            if (underlying.IsEnum) return Enum.Parse(underlying, value.ToString());
            if (underlying == typeof(Guid)) return Guid.Parse(value.ToString());
            if (underlying == typeof(DateTime) && value is string) return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            if (underlying == typeof(DateTimeOffset)) return value is DateTime ? new DateTimeOffset((DateTime)value) : DateTimeOffset.Parse(value.ToString(), CultureInfo.InvariantCulture);
            if (underlying == typeof(TimeSpan)) return XmlConvert.ToTimeSpan(value.ToString());
            if (underlying == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
        }

        static byte[] HexToBytes(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(hex.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return bytes;
        }
    }
}
