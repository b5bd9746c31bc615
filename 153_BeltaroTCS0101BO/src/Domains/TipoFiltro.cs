namespace Beltaro.TCS0101.BO.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Representa <see cref="TipoFiltro" />: the type of a stored filter (TCS_FILTRO.LX_TIPO_FILTRO). A
    /// filter of its own is made with 1, a profile's or user's transaction filter with 2 (the defaults
    /// the entities declare); the labels are not given anywhere.
    /// </summary>
    public class TipoFiltro
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Pesquisa");
            values.Add("2", "Restrição de acesso");
            return values;
        }
    }
}
