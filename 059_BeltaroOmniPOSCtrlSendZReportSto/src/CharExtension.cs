/*
 * Extension that reports whether a character equals any of the characters passed after it,
 * comparing them in order and stopping at the first match.
 */
using System;

namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
    public static class CharExtension
    {
        #region InList

        /// <summary>
        /// Determina se um valor está presente em uma lista fornecida
        /// </summary>
        /// <param name="value">Valor a ser validado</param>
        /// <param name="list">Lista de valores a ser comparado</param>
        /// <returns>True quando o valor existe na lista</returns>
        public static Boolean InList(this Char value, params Char[] list)
        {
            foreach (Char item in list)
            {
                if (value == item)
                    return true;
            }

            // Reached only when no item matched, including when the list is empty, so 'c'.InList()
            // and 'c'.InList('a', 'b') both return false.
            return false;
        }

        #endregion
    }
}
