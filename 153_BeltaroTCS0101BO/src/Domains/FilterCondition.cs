namespace Beltaro.TCS0101.BO.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Representa <see cref="FilterCondition" />: how a filter's comparison joins the one before it
    /// (the Condition values that EntitySearch reads).
    /// </summary>
    public class FilterCondition
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("&&", "E");
            values.Add("||", "Ou");
            return values;
        }
    }
}
