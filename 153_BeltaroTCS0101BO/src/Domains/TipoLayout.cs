namespace Beltaro.TCS0101.BO.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Representa <see cref="TipoLayout" />: the type of a layout (TCS_LAYOUT.LX_TIPO_LAYOUT). Only code 2, the layouts' default, is given anywhere; its label is guessed.
    /// </summary>
    public class TipoLayout
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("2", "Formulário");
            return values;
        }
    }
}
