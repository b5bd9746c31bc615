/*
 * Converts a numeric string to a double by first recognising its layout with a regex, then parsing
 * with the matching culture. The pt-BR layout is tried first, then en-US. Neither layout allows a
 * sign, spaces, or exponents, and anything unrecognised throws JsonException. The reader is used
 * only to put the raw value into that error message.
 */
using Beltaro.MIDe.Client.Core.Tools.DataTypes;
using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters.Utils
{
    public class DoubleOperations
    {
        private readonly Regex _regexEnUs = new Regex(@"(^[0-9]+$)|(^[0-9]+\.[0-9]+$)");
        /// <summary>
        /// Requires a comma decimal part, with optional '.' groups before it. For example, "12,5"
        /// and "1.234,56" match, while "1.234" does not and falls through to the en-US check.
        /// </summary>
        private readonly Regex _regexPtBr = new Regex(@"(^[0-9]+\,[0-9]+$)|(((^[0-9]+(\.([0-9]+))+))\,[0-9]+$)");

        public double TryConvertStringToDouble(Utf8JsonReader reader, string stringValue)
        {
            if (_regexPtBr.IsMatch(stringValue))
            {
                _ = double.TryParse(stringValue, NumberStyles.Number, FormatProviders.GetDoubleNumberFormatInfoPtBr(), out var formatedNumberPtBr);
                return formatedNumberPtBr;
            }

            if (_regexEnUs.IsMatch(stringValue))
            {
                // AllowDecimalPoint without AllowThousands means "1.234" is read as 1.234, not
                // 1234. Integers such as "42" also land here.
                _ = double.TryParse(stringValue, NumberStyles.AllowDecimalPoint, FormatProviders.GetDoubleNumberFormatInfoEnUs(), out var formatedNumber);
                return formatedNumber;
            }

            throw new JsonException($"Valor: {reader.GetString()}. Formato não suportado em {this.GetType()} .");
        }
    }
}
