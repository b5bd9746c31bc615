namespace Beltaro.TCS0101.BO.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Representa <see cref="PosicaoDaTransacao" />: where a dependent transaction stands (TCS_TRANSACAO_DEPENDENTE.LX_POSICAO_DA_TRANSACAO). Only code 1, its default, is given anywhere; its label is guessed.
    /// </summary>
    public class PosicaoDaTransacao
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Principal");
            return values;
        }
    }
}
