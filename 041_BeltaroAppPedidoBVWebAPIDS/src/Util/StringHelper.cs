/*
 * Converts between byte arrays and Base32 text in the RFC 4648 alphabet, with two extension
 * methods that build and then slice one long string of binary digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Util
{
    public class AuthenticationResult
    {
        public bool IsOk { get; set; }
        public Dictionary<int, string> Headers { get; set; }
        public Dictionary<string, string> BusinessAddresses { get; set; }
    }

    public static class StringHelper
    {
        private static string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        /// <summary>
        /// Each byte becomes eight binary digits, and each full five-digit group becomes one
        /// letter; leftover bits are dropped, so the single byte 0xFF gives just "7".
        /// </summary>
        public static string ToBase32String(this byte[] secret)
        {
            string bits = secret.Select(b => Convert.ToString(b, 2).PadLeft(8, '0')).Aggregate((a, b) => a + b);
            return Enumerable.Range(0, bits.Length / 5).Select(i => alphabet.Substring(Convert.ToInt32(bits.Substring(i * 5, 5), 2), 1)).Aggregate((a, b) => a + b);
        }

        /// <summary>
        /// Uppercasing makes lowercase input decode the same way. Each letter becomes five digits,
        /// and only whole eight-digit groups become bytes, so eight letters yield five bytes.
        /// </summary>
        public static byte[] ToByteArray(this string secret)
        {
            string bits = secret.ToUpper().ToCharArray().Select(c => Convert.ToString(alphabet.IndexOf(c), 2).PadLeft(5, '0')).Aggregate((a, b) => a + b);
            return Enumerable.Range(0, bits.Length / 8).Select(i => Convert.ToByte(bits.Substring(i * 8, 8), 2)).ToArray();
        }

    }
}
