namespace Beltaro.TCS0101.BO.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Representa <see cref="IdAplicativo" />: the application an access, group or document belongs to. Code 1 is the ERP's UX application (TcsUsuarioAcesso names it in its message; 168 looks it up as "Beltaro ERP UX"); no other code is named anywhere.
    /// </summary>
    public class IdAplicativo
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Beltaro ERP UX");
            return values;
        }
    }
}
