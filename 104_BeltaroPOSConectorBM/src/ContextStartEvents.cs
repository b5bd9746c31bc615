/*
 * Reads typed settings from LJV_PARAMETRO lists by title and builds parameter names from MOB_
 * keys. Each lookup matches the trimmed title to the trimmed key, takes the first match, and falls
 * back to an empty string, false or zero.
 */
using Beltaro.MobHelper.Extensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.POSConector.BM
{
    public partial class ContextStartEvents
    {
        public static int _IdLoja;
        public static int _IdBeltaro;
        public static DateTime _UnicoExpiresDateTime;

        private static string SetMobParameterName(string input)
        {
            // Removes every MOB_ occurrence, not only a leading one.
            input = input.Trim().Replace("MOB_", string.Empty);

            // Underscores vanish: each part goes through Capitalize and the parts join with no
            // separator.
            var parts = input.Split('_').Select(x => x.Capitalize()).ToArray();

            return string.Join(string.Empty, parts);
        }

        private static string GetStringValue(IList<LJV_PARAMETRO> parameters, string key)
        {
            // The match is case-sensitive, and with duplicate titles only the first counts.
            LJV_PARAMETRO parameter = parameters.FirstOrDefault(p => p.TITULO_PARAMETRO.Trim() == key.Trim());

            if (!parameter.IsNullOrEmpty())
            {
                if (!parameter.VALOR_PARAMETRO.IsNullOrEmpty())
                {
                    return parameter.VALOR_PARAMETRO.Trim();
                }

                return string.Empty;
            }

            return string.Empty;
        }

        private static bool GetBooleanValue(IList<LJV_PARAMETRO> parameters, string key)
        {
            LJV_PARAMETRO parameter = parameters.FirstOrDefault(p => p.TITULO_PARAMETRO.Trim() == key.Trim());

            if (!parameter.IsNullOrEmpty())
            {
                if (!parameter.VALOR_PARAMETRO.IsNullOrEmpty())
                {
                    // Only TRUE in any letter case yields true, so 1 or yes give false.
                    return parameter.VALOR_PARAMETRO.Trim().ToUpper().Equals("TRUE") ? true : false;
                }

                return false;
            }

            return false;
        }

        private static int GetIntValue(IList<LJV_PARAMETRO> parameters, string key)
        {
            int value = 0;

            LJV_PARAMETRO parameter = parameters.FirstOrDefault(p => p.TITULO_PARAMETRO.Trim() == key.Trim());

            if (!parameter.IsNullOrEmpty() && !parameter.VALOR_PARAMETRO.IsNullOrEmpty())
            {
                // On a failed parse TryParse sets value to 0, so text like abc reads the same as a
                // missing parameter.
                int.TryParse(parameter.VALOR_PARAMETRO.Trim(), out value);
            }

            return value;
        }
    }
}
