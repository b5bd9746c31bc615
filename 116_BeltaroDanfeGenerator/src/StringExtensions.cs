/*
 * Formats a raw digit string as a Brazilian document number, postal code or phone number, as a
 * culture-formatted decimal, or strips mask characters, depending on the format key passed. Empty
 * input gives an empty string for each masked or decimal case.
 */
using System;

namespace Beltaro.Danfe.Generator
{
    /// <summary>
    /// Extensões de métodos estáticos
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Retorna um valor formatado em CNPJ ou CPF
        /// </summary>
        /// <param name="str">String</param>
        /// <param name="format">Formato do método ToString</param>
        /// <returns>String</returns>
        public static string ToString(this string str, string format)
        {
            // Keys are matched exactly and case-sensitively; any unlisted key returns an empty
            // string.
            switch (format)
            {
                // The string is parsed as a number, so non-digit text makes Convert.ToInt64 throw.
                // Zero placeholders restore leading zeros: "11222333000181" gives
                // "11.222.333/0001-81".
                case "CNPJ":
                    if (!string.IsNullOrEmpty(str))
                        return string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(str));

                    return string.Empty;
                case "CPF":
                    if (!string.IsNullOrEmpty(str))
                        return string.Format(@"{0:000\.000\.000\-00}", Convert.ToInt64(str));

                    return string.Empty;
                case "CEP":
                    if (!string.IsNullOrEmpty(str))
                        return string.Format(@"{0:00000\-000}", Convert.ToInt64(str));

                    return string.Empty;
                case "Fone":
                    if (string.IsNullOrEmpty(str))
                        return string.Empty;

                    // Length picks the mask, and "#" drops leading zeros. "1132345678" (10 digits)
                    // gives "(11) 3234-5678"; "32345678" gives "3234-5678".
                    if (str.Length < 9)
                        return string.Format(@"{0:####\-####}", Convert.ToInt64(str));
                    if (str.Length.Equals(9))
                        return string.Format(@"{0:#####\-####}", Convert.ToInt64(str));
                    if (str.Length.Equals(10))
                        return string.Format(@"{0:\(00\) 0000\-0000}", Convert.ToInt64(str));
                    if (str.Length.Equals(11))
                        return string.Format(@"{0:\(00\) 00000\-0000}", Convert.ToInt64(str));

                    // Input longer than 11 characters comes back unchanged.
                    return str;

                // Parsing and the "n2" output both follow the current culture's separators.
                case "Dec":
                    if (!string.IsNullOrEmpty(str))
                        return Convert.ToDecimal(str).ToString("n2");

                    return string.Empty;
                case "Dec3":
                    if (!string.IsNullOrEmpty(str))
                        return Convert.ToDecimal(str).ToString("n3");

                    return string.Empty;
                // Removes the listed separators, so "12.345-678" gives "12345678".
                case "ClearMask":
                    return str.Replace(".", "")
                                .Replace(",", "")
                                .Replace("/", "")
                                .Replace("-", "")
                                .Replace("_", "")
                                .Replace(" ", "")
                            .ToString();
                default:
                    return "";
            }
        }

    }
}
