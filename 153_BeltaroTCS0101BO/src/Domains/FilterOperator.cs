namespace Beltaro.TCS0101.BO.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Representa <see cref="FilterOperator" />: the comparisons a filter's expression may make (the
    /// Operator values that EntitySearch reads).
    /// </summary>
    public class FilterOperator
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("==", "Igual");
            values.Add("!=", "Diferente");
            values.Add(">", "Maior");
            values.Add(">=", "Maior ou igual");
            values.Add("<", "Menor");
            values.Add("<=", "Menor ou igual");
            values.Add("Like", "Como");
            values.Add("Contains", "Contém");
            values.Add("StartsWith", "Começa com");
            values.Add("EndsWith", "Termina com");
            values.Add("In", "Em");
            values.Add("Not In", "Não em");
            return values;
        }
    }
}
