/*
 * Looks up configuration parameters by title in a list given at construction and converts their
 * text values to typed results. Every typed getter calls GetParametro, which logs the value it
 * found at Debug level. If the title is missing or the value is blank, the getter returns the
 * caller's default instead of converting.
 */
using log4net;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.POSConector.BM
{
    public class ParameterHelper
    {
        private readonly ILog _log = null;
        private readonly List<LJV_PARAMETRO> _lstParametros = null;

        public ParameterHelper(ILog log, List<LJV_PARAMETRO> lstParametros)
        {
            _log = log;
            _lstParametros = lstParametros;
        }

        /// <summary>
        /// Finds the first entry whose title matches exactly, with a case-sensitive comparison, so
        /// later duplicates are ignored. Returns null when nothing matches, and the callers check
        /// for that.
        /// </summary>
        private LJV_PARAMETRO GetParametro(string tituloParametro)
        {
            LJV_PARAMETRO objParametro = _lstParametros.FirstOrDefault(p => p.TITULO_PARAMETRO == tituloParametro);

            if (objParametro != null)
                _log.Debug($"Parametro {tituloParametro}: [{objParametro.VALOR_PARAMETRO}]");
            else
                _log.Debug($"Parametro {tituloParametro}: [Parâmetro inexistente]");

            return objParametro;
        }

        /// <summary>
        /// Convert.ToBoolean accepts only "true" or "false", in any letter case, so any other text
        /// such as "1" throws FormatException and the default is not used.
        /// </summary>
        public bool GetBoolean(string tituloParametro, bool valorPadrao)
        {
            LJV_PARAMETRO objParametro = GetParametro(tituloParametro);

            if (objParametro.IsNullOrEmpty() || objParametro.VALOR_PARAMETRO.IsNullOrEmpty())
                return valorPadrao;

            return Convert.ToBoolean(objParametro.VALOR_PARAMETRO);
        }

        public string GetString(string tituloParametro, string valorPadrao)
        {
            LJV_PARAMETRO objParametro = GetParametro(tituloParametro);

            if (objParametro.IsNullOrEmpty() || objParametro.VALOR_PARAMETRO.IsNullOrEmpty())
                return valorPadrao;

            return objParametro.VALOR_PARAMETRO;
        }

        /// <summary>
        /// Returns an empty array instead of null when the value is missing. For example, "A;B;;C"
        /// split on ';' gives four items, including an empty one.
        /// </summary>
        public string[] GetStringArray(string tituloParametro, char separador)
        {
            LJV_PARAMETRO objParametro = GetParametro(tituloParametro);

            if (objParametro.IsNullOrEmpty() || objParametro.VALOR_PARAMETRO.IsNullOrEmpty())
                return new string[0];

            return objParametro.VALOR_PARAMETRO.Split(separador);
        }

        /// <summary>
        /// For "A;B" split on ';' this returns "A". The empty-array case only happens through the
        /// missing-value path of GetStringArray, because Split on a string always returns at least
        /// one item.
        /// </summary>
        public string GetFirstSplitString(string tituloParametro, char separador)
        {
            string[] arrayValores = GetStringArray(tituloParametro, separador);

            if (arrayValores.Count() == 0)
                return string.Empty;

            return arrayValores[0];
        }

        /// <summary>
        /// Text that is not an integer, such as "12.5" or "abc", throws FormatException. A value
        /// outside the Int32 range throws OverflowException.
        /// </summary>
        public int GetInteger(string tituloParametro, int valorPadrao)
        {
            LJV_PARAMETRO objParametro = GetParametro(tituloParametro);

            if (objParametro.IsNullOrEmpty() || objParametro.VALOR_PARAMETRO.IsNullOrEmpty())
                return valorPadrao;

            return Convert.ToInt32(objParametro.VALOR_PARAMETRO);
        }

        /// <summary>
        /// Convert.ToDecimal(string) uses the current culture, so the decimal separator it expects
        /// depends on the machine's settings.
        /// </summary>
        public decimal GetDecimal(string tituloParametro, decimal valorPadrao)
        {
            LJV_PARAMETRO objParametro = GetParametro(tituloParametro);

            if (objParametro.IsNullOrEmpty() || objParametro.VALOR_PARAMETRO.IsNullOrEmpty())
                return valorPadrao;

            return Convert.ToDecimal(objParametro.VALOR_PARAMETRO);
        }

    }
}
