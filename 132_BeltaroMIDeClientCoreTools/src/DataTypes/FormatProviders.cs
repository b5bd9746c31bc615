/*
 * Returns the number-formatting rules of the en-US culture, which uses '.' for decimals, and the
 * pt-BR culture, which uses ',' for decimals and '.' for grouping.
 */
using System.Globalization;

namespace Beltaro.MIDe.Client.Core.Tools.DataTypes
{
    public static class FormatProviders
    {
        public static NumberFormatInfo GetDoubleNumberFormatInfoEnUs()
        {
            return new CultureInfo("en-US").NumberFormat;
        }

        public static NumberFormatInfo GetDoubleNumberFormatInfoPtBr()
        {
            return new CultureInfo("pt-BR").NumberFormat;
        }
    }
}
