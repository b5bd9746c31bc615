/*
 * Text helpers for fixed-width receipts: grouping characters, centering, wrapping words into lines
 * and laying out a product entry in 38 columns. Wrap falls back to Formata32 for one-word text,
 * cutting it into 30-character pieces whatever max is. MaskUtil.SetLine builds its lines with
 * Center and Wrap.
 */
using Beltaro.MobHelper.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// String Util
    /// </summary>
    public static class StringUtil
    {
        /// <summary>
        /// WriteSpaceByMultiple
        /// </summary>
        /// <param name="accessKey"></param>
        /// <param name="position"></param>
        /// <returns></returns>
        public static string WriteSpaceByMultiple(string accessKey, int position = 4)
        {
            // Adds a space after every 4 characters, so "12345678" becomes "1234 5678". The length
            // must be a multiple of 4, or the last Substring runs past the end and throws.
            int i = 0;
            string draw = String.Empty;
            while (i < accessKey.Length)
            {
                draw += accessKey.Substring(i, position) + " ";
                i += 4;
            }
            return draw.TrimEnd();
        }

        /// <summary>
        /// Center
        /// </summary>
        /// <param name="conteudo"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string Center(string conteudo, int index)
        {
            // Pads the left by half the free space and the right up to index, so "ABC" in 38 gets
            // 17 spaces before and 18 after. Text longer than index comes back unchanged.
            return conteudo.PadLeft(((index - conteudo.Length) / 2) + conteudo.Length).PadRight(index);
        }

        /// <summary>
        /// Wrap
        /// </summary>
        /// <param name="text"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static string[] Wrap(this string text, int max)
        {
            int charCount = 0;
            // Runs of spaces count as one separator, and an empty or all-space text gives no words
            // and an empty result.
            var words = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // One word goes to Formata32. Otherwise each word adds its length plus one to a
            // running count, and when that would reach or pass the end of the current max-wide
            // line, the count first jumps to the next multiple of max. With max 10, "ab cdefgh ij"
            // gives 3, then 17, then 23, so the lines are "ab", "cdefgh" and "ij".
            if (words.Length == 1)
            {
                string texto = words[0];
                return Formata32(texto);
            }
            else
                return words.GroupBy(w => (charCount += (((charCount % max) + w.Length + 1 >= max) ? max - (charCount % max) : 0) + w.Length + 1) / max)
                        .Select(g => string.Join(" ", g.ToArray())).ToArray();
        }

        /// <summary>
        /// FormataCabecalhoProdutos
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="descProduto"></param>
        /// <param name="qtd"></param>
        /// <param name="valorUnit"></param>
        /// <param name="valorTotal"></param>
        /// <param name="desconto"></param>
        /// <param name="acrescimo"></param>
        /// <returns></returns>
        public static List<string> FormataCabecalhoProdutos(string codigo, string descProduto, string qtd, string valorUnit, string valorTotal, string desconto, string acrescimo)
        {
            List<string> strCab = new List<string>();
            // The first line holds the code left-aligned in 8 characters, and later description
            // lines are indented 9 spaces to sit under the description.
            string[] validaEnter = descProduto.Trim().Wrap(30);
            for (var i = 0; i < validaEnter.Length; i++)
            {
                if (i == 0)
                {
                    strCab.Add($"{codigo.Trim(),-8} {validaEnter[i].Trim(),-30}".Trim());
                }

                else
                    strCab.Add($"{"",8} {validaEnter[i].Trim(),-30}");
            }

            // Quantity, unit price and total are right-aligned in 18, 10 and 10 characters,
            // filling the 38-column width; longer values push the columns out instead of being
            // cut.
            string valoresProdutos = $"{qtd.Trim(),18}{valorUnit.Trim(),10}{valorTotal.Trim(),10:C}";

            strCab.Add(valoresProdutos);

            // Discount and surcharge lines appear only when the value is non-empty and not exactly
            // "0,00", so "0.00" or "0" is still printed.
            if (!string.IsNullOrEmpty(desconto) && !desconto.Equals("0,00"))
            {
                strCab.Add($"desconto  -R$ {desconto}");
            }

            if (!string.IsNullOrEmpty(acrescimo) && !acrescimo.Equals("0,00"))
            {
                strCab.Add($"acrescimo +R$ {acrescimo}");
            }

            return strCab;
        }

        /// <summary>
        /// Formata32
        /// </summary>
        /// <param name="texto"></param>
        /// <returns></returns>
        public static string[] Formata32(string texto)
        {
            // Cuts the text into consecutive 30-character pieces with a shorter last piece, so 65
            // characters give 30, 30 and 5; empty text gives an empty array.
            List<string> linhasDividida = new List<string>();
            int tamInicio = 0;
            while (tamInicio < texto.Length)
            {
                int tamDividido = 30;
                if (tamInicio > 0)
                {
                    tamDividido = texto.Length - tamInicio >= 30 ? 30 : texto.Length - tamInicio;
                }
                int tamFim = (texto.Length > tamDividido) ? tamDividido : texto.Length;
                linhasDividida.Add(texto.Substring(tamInicio, tamFim));
                tamInicio += 30;
            }
            return linhasDividida.ToArray();
        }

        /// <summary>
        /// Centraliza
        /// </summary>
        /// <param name="conteudo"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string Centralizar(string conteudo, int index)
        {
            // Puts the same number of spaces on both sides, so an odd gap leaves the result one
            // short of index: "AB" in 7 gives "  AB  " of length 6. Content longer than index
            // makes the count negative, which the string constructor rejects with
            // ArgumentOutOfRangeException.
            string retorno = string.Empty;
            int quant = index - conteudo.Length;
            int tamanho = quant / 2;
            string espaco = new string(' ', tamanho);
            retorno = espaco;
            retorno += conteudo + espaco;
            return retorno;
        }

        /// <summary>
        /// AlinhaDireita
        /// </summary>
        /// <param name="conteudo"></param>
        /// <returns></returns>
        public static string AlinhaDireita(string conteudo)
        {
            return "DDDDDD";
        }
    }
}
