namespace Beltaro.TCS0101.BO.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Representa <see cref="UsoMultimidia" />: what a multimedia document is used for (DOC_MULTIMIDIA_CONFIG.LX_USO_MULTIMIDIA). No code of it is given anywhere, so the list is empty.
    /// </summary>
    public class UsoMultimidia
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            return values;
        }
    }
}
