namespace Beltaro.TCS0101.BO.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Representa <see cref="TipoConteudoObjeto" />: the kind of an object's content (TCS_OBJETO_CONTEUDO.LX_CONTEUDO_OBJETO). Only code 1, the layouts' default, is given anywhere; its label is guessed.
    /// </summary>
    public class TipoConteudoObjeto
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Layout");
            return values;
        }
    }
}
