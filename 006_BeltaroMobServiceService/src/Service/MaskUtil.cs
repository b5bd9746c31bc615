/*
 * Builds fixed-width receipt lines and masks numeric document numbers. Both SetLine overloads
 * clean the text the same way: null becomes empty, line breaks are removed and accent marks are
 * stripped. They then keep the text raw, wrap it at 44 characters and center each piece, or center
 * it as a single line, all through StringUtil.Center and Wrap. The mask methods parse the text as
 * a number and rebuild it through a custom numeric format, so input that does not parse as a
 * number throws.
 */
using Beltaro.MobHelper.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// MaskUtil
    /// </summary>
    public static class MaskUtil
    {
        /// <summary>
        /// Receipt width in characters; every centered line is padded to this width.
        /// </summary>
        private static int colunas = 38;

        /// <summary>
        /// SetLine
        /// </summary>
        /// <param name="footer"></param>
        /// <param name="item"></param>
        /// <param name="chave"></param>
        /// <param name="descItem"></param>
        /// <returns></returns>
        public static List<string> SetLine(this List<string> footer, string item, bool chave = false, bool descItem = false)
        {
            item = string.IsNullOrEmpty(item) ? string.Empty : item;
            // Runs of CR/LF are deleted, not replaced by a space, so "AB\r\nCD" becomes "ABCD".
            item = System.Text.RegularExpressions.Regex.Replace(item, @"(\n|\r)+", string.Empty);
            // FormD splits each accented letter into a base letter plus a combining mark, and
            // dropping the NonSpacingMark characters keeps only the base letter, e.g. "Cartão"
            // becomes "Cartao".
            item = new string(item.Normalize(NormalizationForm.FormD).Where(ch => char.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark).ToArray());
            if (descItem)
                footer.Add(item);
            else if (chave)
            {
                // A wrapped piece may be longer than the 38-column width, and Center returns such
                // a piece unpadded.
                var data = item.Wrap(44);
                foreach (var g in data)
                {
                    item = StringUtil.Center(g.Trim(), colunas);
                    footer.Add(item);
                }
            }
            else
            {
                footer.Add(StringUtil.Center(item, colunas));
            }

            return footer;
        }

        /// <summary>
        /// SetLine
        /// </summary>
        /// <param name="footer"></param>
        /// <param name="item"></param>
        /// <param name="descItem"></param>
        /// <param name="chave"></param>
        /// <returns></returns>
        public static StringBuilder SetLine(this StringBuilder footer, string item, bool descItem = false, bool chave = false)
        {
            // The cleanup and branches match the List overload, but here descItem comes before
            // chave, so positional flag arguments do not carry over between the two overloads.
            item = string.IsNullOrEmpty(item) ? string.Empty : item;
            item = System.Text.RegularExpressions.Regex.Replace(item, @"(\n|\r)+", string.Empty);
            item = new string(item.Normalize(NormalizationForm.FormD).Where(ch => char.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark).ToArray());
            if (descItem)
                footer.AppendLine(item);
            else if (chave)
            {
                var data = item.Wrap(44);
                foreach (var g in data)
                {
                    item = StringUtil.Center(g.Trim(), colunas);
                    footer.AppendLine(item);
                }
            }
            else
            {
                footer.AppendLine(StringUtil.Center(item, colunas));
            }

            return footer;
        }

        /// <summary>
        /// FormataSmartCartao
        /// </summary>
        /// <param name="comprovante"></param>
        /// <returns></returns>
        public static List<string> FormataSmartCartao(string comprovante)
        {
            List<string> data = new List<string>();
            // SetLine strips line breaks, so the whole receipt comes back as one centered element.
            return data.SetLine(comprovante);
        }

        /// <summary>
        /// Custom Mask
        /// </summary>
        /// <param name="format"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Custom(string format, string text)
        {
            // The text is parsed as an unsigned 64-bit integer before formatting, so its leading
            // zeros come back only if format has enough 0 placeholders.
            return Convert.ToUInt64(text).ToString(format);
        }

        /// <summary>
        /// CPF Mask
        /// </summary>
        /// <param name="cpf">000000000</param>
        /// <returns>000.000.000-00</returns>
        public static string CPF(string cpf)
        {
            if (string.IsNullOrEmpty(cpf)) return string.Empty;
            // The 0 placeholders restore the leading zeros that the numeric conversion drops, and
            // the backslashes make the dots and dash literal, e.g. "00012345678" becomes
            // "000.123.456-78".
            return Convert.ToDouble(cpf).ToString(@"000\.000\.000\-00");
        }

        /// <summary>
        /// CNPJ Mask
        /// </summary>
        /// <param name="cnpj">00000000000000</param>
        /// <returns>00.000.000/0000-00</returns>
        public static string CNPJ(string cnpj)
        {
            if (string.IsNullOrEmpty(cnpj)) return string.Empty;
            // Uses the same approach with 14 placeholders, e.g. "12345678000195" becomes
            // "12.345.678/0001-95".
            return Convert.ToUInt64(cnpj).ToString(@"00\.000\.000\/0000\-00");
        }
    }
}
