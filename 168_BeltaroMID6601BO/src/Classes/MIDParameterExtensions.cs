using System;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Reads a MIDe parameter by its title (TCS_PARAMETRO.TITULO_PARAMETRO, as PDE_ID): the value of its
    /// active TCS_PARAMETRO_VALOR, as <typeparamref name="T"/>; the default when the parameter, its value or
    /// its conversion is missing.
    /// </summary>
    public static class MIDParameterExtensions
    {
        public static T MIDParameterAs<T>(this Beltaro.MID6601.EDM.MID6601 ctx, string titulo, T valorDefault)
        {
            var valor = (from p in ctx.TCS_PARAMETRO
                         join pv in ctx.TCS_PARAMETRO_VALOR on p.ID_PARAMETRO equals pv.ID_PARAMETRO
                         where p.TITULO_PARAMETRO == titulo && !pv.INATIVO
                         select pv.VALOR_PARAMETRO).FirstOrDefault();

            if (string.IsNullOrEmpty(valor))
            {
                return valorDefault;
            }

            try
            {
                return (T)Convert.ChangeType(valor, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return valorDefault;
            }
        }
    }
}
